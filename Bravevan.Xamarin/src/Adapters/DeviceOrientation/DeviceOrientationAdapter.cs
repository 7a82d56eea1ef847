namespace Bravevan.Xamarin.Adapters.DeviceOrientation
{
    /// <summary>
    /// The platform module binds it; nothing in the app asks it for anything yet.
    /// </summary>
    public class DeviceOrientationAdapter
    {
    }
}
