/*
 * Position relative to a geofence; Unknown is 2, not the zero default.
 */
namespace Bravevan.MobileDeviceSensors.Entities.Geolocation
{
    public enum GeofenceStates
    {
        In,
        Out,
        Unknown
    }
}
