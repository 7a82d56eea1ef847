// Stand-in for the Android system's part in the app's life: it starts the app as a phone does when the user opens it
// (the Application class, then the launcher activity) and runs the activity's lifecycle as the user leaves, comes
// back and presses back.
using Android.App;
using Android.Content;
using DraviRa.Droid;
using Java.Lang;
using Xamarin.Essentials;

namespace AndroidHost
{
    public sealed class AndroidSystem : IPhone
    {
        private bool Stopped;

        public Instrumentation Instrumentation { get; } = new Instrumentation();

        public Application Application { get; private set; }

        public MainActivity Activity { get; private set; }

        /// <summary>
        /// Points the app at the server (its "server-url" preference) when one is given, then creates the app and
        /// its launcher activity, which is running once this returns.
        /// </summary>
        public void Start(string serverUrl)
        {
            if (serverUrl != null)
                Preferences.Set("server-url", serverUrl);
            Application = Instrumentation.NewApplication(Class.FromType(typeof(global::DraviRa.Droid.DraviRa)), null);
            Instrumentation.CallApplicationOnCreate(Application);
            Activity = new MainActivity { Intent = new Intent(Intent.ActionMain) };
            Instrumentation.CallActivityOnCreate(Activity, null);
            Instrumentation.CallActivityOnStart(Activity);
            Instrumentation.CallActivityOnResume(Activity);
        }

        public void Sleep()
        {
            if (Stopped)
                return;
            Instrumentation.CallActivityOnPause(Activity);
            Instrumentation.CallActivityOnStop(Activity);
            Stopped = true;
        }

        public void Resume()
        {
            if (!Stopped)
                return;
            Instrumentation.CallActivityOnStart(Activity);
            Instrumentation.CallActivityOnResume(Activity);
            Stopped = false;
        }

        public bool Back()
        {
            Activity.OnBackPressed();
            return !Activity.IsFinishing;
        }

        /// <summary>
        /// The activity is destroyed, and with it the app's process.
        /// </summary>
        public void Close()
        {
            Sleep();
            Instrumentation.CallActivityOnDestroy(Activity);
        }
    }
}
