/*
 * Five transition outcomes, numbered 0 to 4 in declaration order.
 */
namespace Bravevan.MobileDeviceSensors.Entities.Geolocation
{
    public enum GeofenceTransitions
    {
        Entered,
        StayedIn,
        Exited,
        StayedOut,
        Unknwon
    }
}
