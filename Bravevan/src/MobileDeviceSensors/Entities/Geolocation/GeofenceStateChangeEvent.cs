/*
 * Result of one geofence evaluation: the new and previous states and the distance in metres, which
 * is null when the reading had no coordinates. ToString renders name, distance over radius, state
 * and transition for the trace log.
 */
namespace Bravevan.MobileDeviceSensors.Entities.Geolocation
{
    public class GeofenceStateChangeEvent
    {
        public Geofence Geofence { get; }

        public GeofenceStates CurrentState { get; }

        public GeofenceStates PreviousState { get; }

        /// <summary>
        /// Metres, as computed by GeofenceMonitor from a kilometre distance times 1000.
        /// </summary>
        public float? DistanceInMeters { get; }

        internal GeofenceStateChangeEvent(Geofence geofence, GeofenceStates currentState, GeofenceStates previousState, float? distanceInMeters)
        {
            this.Geofence = geofence;

            this.CurrentState = currentState;
            this.PreviousState = previousState;

            this.DistanceInMeters = distanceInMeters;
        }
        
        public GeofenceTransitions Transition
        {
            get
            {
                var currentState = CurrentState;
                var previousState =  PreviousState;

                // Only the four In/Out pairs map to a transition; Unknown on either side, as on a
                // geofence's first evaluation or after a reading without coordinates, gives
                // Unknwon. Example: Out then In gives Entered.
                if (previousState == GeofenceStates.In && currentState == GeofenceStates.In)
                {
                    return GeofenceTransitions.StayedIn;
                }
                else if (previousState == GeofenceStates.In && currentState == GeofenceStates.Out)
                {
                    return GeofenceTransitions.Exited;
                }
                else if (previousState == GeofenceStates.Out && currentState == GeofenceStates.Out)
                {
                    return GeofenceTransitions.StayedOut;
                }
                else if (previousState == GeofenceStates.Out && currentState == GeofenceStates.In)
                {
                    return GeofenceTransitions.Entered;
                }
                return GeofenceTransitions.Unknwon;
            }
        }

        public override string ToString()
        {
            return $"{Geofence.Name} | {DistanceInMeters}/{Geofence.Radius} | {CurrentState} | {Transition}";
        }
    }
}
