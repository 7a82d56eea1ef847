/*
 * Error with a fixed message, for when device geolocation is turned off.
 */
using Bravevan.Types;

namespace Bravevan.MobileDeviceSensors.Errors
{
    public class GeolocationDisabledError : BaseError
    {
        public GeolocationDisabledError(): base("Geolocation is not enabled!")
        {
        }
    }
}
