// Stand-in for Mono.Android's Android.Locations.LocationManager: the device's location services, which are on.
namespace Android.Locations
{
    public class LocationManager : Java.Lang.Object
    {
        private LocationManager() { }

        internal static LocationManager Instance { get; } = new LocationManager();

        /// <summary>
        /// The user has not turned location off; where the device is, Xamarin.Essentials' Geolocation tells.
        /// </summary>
        public bool IsLocationEnabled => true;
    }
}
