// Stand-in for Xamarin.Essentials Geolocation and Location: distances are computed; this machine has no position
// source, so a location request answers null, as a phone does when no fix comes.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Geolocation
    {
        public static Task<Location> GetLocationAsync(GeolocationRequest request, CancellationToken cancelToken)
            => Task.FromResult<Location>(null);
    }

    public class GeolocationRequest
    {
        public GeolocationAccuracy DesiredAccuracy { get; set; }

        public TimeSpan Timeout { get; set; }
    }

    public enum GeolocationAccuracy
    {
        Best
    }

    public class Location
    {
        private const double EarthRadiusKilometers = 6371;

        public double Latitude { get; set; }

        public double Longitude { get; set; }

        /// <summary>
        /// Great-circle (haversine) distance.
        /// </summary>
        public static double CalculateDistance(double latitudeStart, double longitudeStart, double latitudeEnd, double longitudeEnd, DistanceUnits units)
        {
            double ToRadians(double degrees) => degrees * Math.PI / 180;

            var latitudeDelta = ToRadians(latitudeEnd - latitudeStart);
            var longitudeDelta = ToRadians(longitudeEnd - longitudeStart);
            var a = Math.Pow(Math.Sin(latitudeDelta / 2), 2)
                + Math.Cos(ToRadians(latitudeStart)) * Math.Cos(ToRadians(latitudeEnd)) * Math.Pow(Math.Sin(longitudeDelta / 2), 2);
            // The units argument is ignored and the result is always in kilometres; Essentials
            // also offers Miles and converts to them.
            return EarthRadiusKilometers * 2 * Math.Atan2(Math.Sqrt(a), Math.Sqrt(1 - a));
        }
    }

    public enum DistanceUnits
    {
        Kilometers
    }

    public class FeatureNotSupportedException : NotSupportedException { }

    public class FeatureNotEnabledException : InvalidOperationException { }

    public class PermissionException : UnauthorizedAccessException { }
}
