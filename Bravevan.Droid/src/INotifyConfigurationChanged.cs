/*
 * Lets an implementer pass Android configuration changes to subscribers through one event.
 */
using System;
using Android.Content.Res;

namespace Bravevan.Droid
{
    public interface INotifyConfigurationChanged
    {
        event Action<Configuration> OnDeviceConfigurationChanged;
    }
}
