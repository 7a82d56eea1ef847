using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.OS;
using Bravevan.Authentication.Entities;
using Bravevan.DependencyInjection;
using Bravevan.Droid;
using Bravevan.Droid.Authentication;
using Bravevan.Droid.Bluetooth;
using Bravevan.MobileDeviceSensors.Entities.Geolocation;
using Bravevan.Tests;
using Bravevan.Xamarin;
using DraviRa;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bravevan.Droid.Tests
{
    /// <summary>
    /// The app's Android start: its activity created, started and resumed by the system, loading the Android
    /// layer's modules over the library's and the app (which the server tells to update), then destroyed.
    /// </summary>
    public sealed class DroidStart : IDisposable
    {
        public CoreModules Modules { get; } = new CoreModules();

        public Instrumentation Instrumentation { get; } = new Instrumentation();

        public StartActivity Activity { get; } = new StartActivity();

        public DroidStart()
        {
            Modules.Server.Answer("GET /mobile-app/data", _ => (200, "{\"minimalVersion\": \"999.0\"}"));
            global::Xamarin.Essentials.Preferences.Set("server-url", Modules.Server.Url);
            Instrumentation.CallActivityOnCreate(Activity, null);
            Instrumentation.CallActivityOnStart(Activity);
            Instrumentation.CallActivityOnResume(Activity);
        }

        /// <summary>
        /// Waits for a condition on the app's main thread.
        /// </summary>
        public async Task<T> WaitFor<T>(Func<T> find) where T : class
        {
            for (int i = 0; i < 100; i++)
            {
                T found = null;
                Instrumentation.RunOnMainSync(() => found = find());
                if (found != null)
                    return found;
                await Task.Delay(100);
            }
            throw new TimeoutException();
        }

        public void Dispose()
        {
            Instrumentation.CallActivityOnPause(Activity);
            Instrumentation.CallActivityOnStop(Activity);
            Instrumentation.CallActivityOnDestroy(Activity);
            Modules.Dispose();
        }
    }

    /// <summary>
    /// What the app's MainActivity does for the Android layer, with its sign-in callback.
    /// </summary>
    [Activity(MainLauncher = true)]
    [IntentFilter(new[] { Intent.ActionView }, DataScheme = "ca.tallatec.study.app.droid", DataHost = "tallatec.us.auth0.com", DataPathPrefix = "/android/ca.tallatec.study.app.droid/callback", Categories = new[] { Intent.CategoryDefault, Intent.CategoryBrowsable })]
    public class StartActivity : BravevanBaseActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            global::Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);
            FormsMaterial.Init(this, savedInstanceState);
            base.OnCreate(savedInstanceState);

            Injector.LoadModule(new BravevanDroidModule(this, Constants.SupportedLanguages));
            Injector.LoadModule(new CoreXamarinModule());
            // The Android sensors module is not written yet; location services are on.
            Injector.Rebind<GeolocationSensor>().ToConstant(new LocationServicesOn());
            Injector.LoadModule(new BluetoothDroidModule(this));
            Injector.LoadModule(new AuthenticationDroidModule(this, new OAuthOptions("tallatec.us.auth0.com", "YOUR_AUTH0_CLIENT_ID", "openid email")));

            LoadApplication(global::Xamarin.Forms.Application.Current ?? new App());
        }

        private class LocationServicesOn : GeolocationSensor
        {
            public override Task CheckPermissions() => Task.CompletedTask;

            public override bool IsDeviceLocationEnabled() => true;
        }
    }

    [CollectionDefinition(nameof(DroidStart))]
    public class DroidStartCollection : ICollectionFixture<DroidStart> { }
}
