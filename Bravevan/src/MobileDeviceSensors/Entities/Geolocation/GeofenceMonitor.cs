/*
 * Set of geofences that also stores the last state change event for each one. On every reading,
 * ComputeGeofencesStates derives In, Out or Unknown for each geofence, pairs it with the stored
 * state in a new event, stores that event and raises it on the geofence. Membership is by
 * instance, so equal-looking geofences are separate entries.
 */
using Bravevan.Logging;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Essentials;

namespace Bravevan.MobileDeviceSensors.Entities.Geolocation
{
    public class GeofenceMonitor : ICollection<Geofence>
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass("geofence", "geolocation");

        public bool IsReadOnly { get; } = false;

        /// <summary>
        /// A null value means no reading has been evaluated yet, and it is read as previous state
        /// Unknown.
        /// </summary>
        private readonly Dictionary<Geofence, GeofenceStateChangeEvent> Geofences = new Dictionary<Geofence, GeofenceStateChangeEvent>();

        internal void ComputeGeofencesStates(GeolocationReading geolocation)
        {
            // Keys are snapshotted because the loop writes into the dictionary and runs event
            // handlers as it goes.
            foreach (var geofence in Geofences.Keys.ToArray())
            {
                var previousStateChangeEvent = Geofences[geofence];
                var previousState = previousStateChangeEvent == null ? GeofenceStates.Unknown :  previousStateChangeEvent.CurrentState;
                var currentState = GeofenceStates.Unknown;
                float? distance = null;
          
                // Without coordinates the state stays Unknown and distance stays null, yet the
                // event is still stored and raised.
                if (geolocation.HasValues)
                {
                    // CalculateDistance returns kilometres, scaled to metres for Radius: 0.25 km
                    // becomes 250, which is inside a radius of 300 and outside one of 200; a point
                    // exactly on the radius counts as In.
                    distance = (float)Location.CalculateDistance(geolocation.Latitude.Value, geolocation.Longitude.Value, geofence.Latitude, geofence.Longitude, DistanceUnits.Kilometers) * 1000;
                    currentState =  distance <= geofence.Radius
                        ? GeofenceStates.In
                        : GeofenceStates.Out;
                }

                var stateChangeEvent = new GeofenceStateChangeEvent(geofence, currentState, previousState, distance);
                Logger.Trace(stateChangeEvent);

                Geofences[geofence] = stateChangeEvent;

                geofence.RaiseOnStateUpdatedEvent(stateChangeEvent);
            }
        }

        public void Add(Geofence newGeofence)
        {
            if (Geofences.ContainsKey(newGeofence))
            {
                throw new ArgumentException("Cannot add the same geofence instance twice! Invalid geofence with name " + newGeofence.Name);
            }

            Geofences.Add(newGeofence, null);
        }

        public int Count => Geofences.Keys.Count;

        public void Clear()
        {
            Geofences.Clear();
        }

        public bool Contains(Geofence geofence)
        {
            return Geofences.ContainsKey(geofence);
        }

        public void CopyTo(Geofence[] array, int arrayIndex)
        {
            Geofences.Keys.CopyTo(array, arrayIndex);
        }

        public bool Remove(Geofence geofence)
        {
            return Geofences.Remove(geofence);
        }

        public IEnumerator<Geofence> GetEnumerator() => Geofences.Keys.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => Geofences.Keys.GetEnumerator();
    }
}
