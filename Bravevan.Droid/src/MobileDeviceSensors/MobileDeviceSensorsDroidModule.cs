/*
 * Registers the Android sensor implementations in the dependency container. Load binds one
 * geolocation sensor and one audio adapter, each built once with the activity and handed out as
 * that same instance to every request. The constructor declares the cross-platform sensors module
 * as a dependency.
 */
using Bravevan.DependencyInjection;
using Bravevan.MobileDeviceSensors;
using Bravevan.MobileDeviceSensors.Entities.Geolocation;

namespace Bravevan.Droid.MobileDeviceSensors
{
    /// <summary>
    /// Binds the device's location services and microphone, asking the activity for their permissions.
    /// </summary>
    public class MobileDeviceSensorsDroidModule : BaseModule
    {
        public BravevanBaseActivity MainActivity { get; }

        public MobileDeviceSensorsDroidModule(BravevanBaseActivity mainActivity)
        {
            MainActivity = mainActivity;

            DependsOn<MobileDeviceSensorsModule>("cross platform sensors");
        }

        public override void Load()
        {
            Bind<GeolocationSensor>().ToConstant(new DroidGeolocationSensor(MainActivity));
            Bind<IAudioStreamAdapter>().ToConstant(new DroidAudioStreamAdapter(MainActivity));
        }
    }
}
