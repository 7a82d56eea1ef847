/*
 * One position sample, stamped with local time when created; the parameterless constructor gives a
 * reading without coordinates, for which HasValues is false.
 */
using System;

namespace Bravevan.MobileDeviceSensors.Entities.Geolocation
{
    public class GeolocationReading
    {
        public DateTime Time { get; }

        public GeolocationReading()
        {
            this.Time = DateTime.Now;
        }

        public GeolocationReading(double latitude, double longitude)
        {
            // Coordinates are narrowed from double to float, which keeps about 7 significant
            // digits.
            this.Latitude = (float)latitude;
            this.Longitude = (float)longitude;
            this.Time = DateTime.Now;
        }

        public float? Latitude { get; }
        public float? Longitude { get; }

        public bool HasValues => Latitude != null && Longitude != null;

        public override string ToString()
        {
            return $"Lat: {Latitude:N3} | Long: {Longitude:N3}";
        }
    }
}
