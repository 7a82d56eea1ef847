/*
 * Android service in which the DFU library runs the update. Its notification target is the class
 * of the application context.
 */
using Android.App;
using Java.Lang;
using Laerdal.Dfu.Droid;

namespace Bravevan.Droid.DeviceFirmwareUpdate
{
    [Service]
    public class DfuAndroidBackgroundService : DfuBaseService
    {
        protected override Class NotificationTarget => Class.FromType(Android.App.Application.Context.GetType());
    }
}
