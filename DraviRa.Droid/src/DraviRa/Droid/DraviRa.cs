/*
 * Application class that, at process start, registers the Android push notification module with
 * the Injector before any activity runs.
 */
using System;
using Android.Runtime;
using Android.App;
using Android.OS;

using Bravevan.DependencyInjection;
using Bravevan.Droid.Notifications;

namespace DraviRa.Droid
{
    [Application(UsesCleartextTraffic = true)]
    public class DraviRa : Android.App.Application
    {
        protected DraviRa(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public override void OnCreate()
        {
            base.OnCreate();

            // Passes this application as context; Android runs this before MainActivity.OnCreate
            // loads the remaining modules.
            Injector.LoadModule(new PushNotificationsDroidModule(this, false));
        }
    }
}
