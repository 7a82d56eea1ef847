/*
 * Uses the activity given at construction to check the fine location permission and read the
 * system location service. A refused permission surfaces as a PermissionException from
 * CheckPermissions, not as a false result.
 */
using System.Threading.Tasks;
using Android;
using Android.Content;
using Android.Locations;
using Bravevan.MobileDeviceSensors.Entities.Geolocation;
using Xamarin.Essentials;

namespace Bravevan.Droid.MobileDeviceSensors
{
    /// <summary>
    /// Readings come from Xamarin.Essentials; this asks for fine location and tells whether the
    /// user has location services on.
    /// </summary>
    internal class DroidGeolocationSensor : GeolocationSensor
    {
        private BravevanBaseActivity MainActivity { get; }

        public DroidGeolocationSensor(BravevanBaseActivity mainActivity)
        {
            MainActivity = mainActivity;
        }

        public override async Task CheckPermissions()
        {
            // A false result from the activity's check becomes an exception, so callers must catch
            // it rather than test a return value.
            if (!await MainActivity.CheckPermission(Manifest.Permission.AccessFineLocation))
                throw new PermissionException();
        }

        public override bool IsDeviceLocationEnabled()
        {
            // The location service comes from the activity as a generic service object, so it is
            // cast to LocationManager.
            var locationManager = (LocationManager)MainActivity.GetSystemService(Context.LocationService);
            return locationManager.IsLocationEnabled;
        }
    }
}
