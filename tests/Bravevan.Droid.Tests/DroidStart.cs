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
using Bravevan.Droid.MobileDeviceSensors;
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

        public StudyServer.Server Server { get; } = StudyServer.Server.Start(minimalVersion: "999.0");

        public Instrumentation Instrumentation { get; } = new Instrumentation();

        public StartActivity Activity { get; } = new StartActivity();

        public DroidStart()
        {
            global::Xamarin.Essentials.Preferences.Set("server-url", Server.Url);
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
            Server.Dispose();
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
            Injector.LoadModule(new MobileDeviceSensorsDroidModule(this));
            Injector.LoadModule(new BluetoothDroidModule(this));
            Injector.LoadModule(new AuthenticationDroidModule(this, new OAuthOptions("tallatec.us.auth0.com", "YOUR_AUTH0_CLIENT_ID", "openid email")));

            LoadApplication(global::Xamarin.Forms.Application.Current ?? new App());
        }
    }

    [CollectionDefinition(nameof(DroidStart))]
    public class DroidStartCollection : ICollectionFixture<DroidStart> { }
}
