/*
 * Circular area with a centre and a radius that GeofenceMonitor compares against distances in
 * metres; OnStateUpdated fires after each reading the monitor evaluates.
 */
using Bravevan.Activities.Entities;
using System;

namespace Bravevan.MobileDeviceSensors.Entities.Geolocation
{
    public class Geofence
    {
        public string Name { get; }
        public double Latitude { get; }
        public double Longitude { get; }
        public double Radius { get; }

        /// <summary>
        /// Longitude precedes latitude in the parameter list, so callers must pass them in that
        /// order.
        /// </summary>
        public Geofence(string name, float longitude, float latitude, double radius)
        {
            Name = name;
            Longitude = longitude;
            Latitude = latitude;
            Radius = radius;
        }

        public event Action<GeofenceStateChangeEvent> OnStateUpdated;

        internal void RaiseOnStateUpdatedEvent(GeofenceStateChangeEvent _event)
        {
            OnStateUpdated?.Invoke(_event);
        }
    }
}
