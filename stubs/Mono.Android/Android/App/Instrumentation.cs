// Stand-in for Mono.Android's Android.App.Instrumentation: how a host program or a test drives the app's lifecycle.
// Each call runs on the app's main thread and returns when it is done; an exception it throws reaches the caller.
using System;
using System.Reflection;
using Android.Content;
using Android.OS;
using Android.Runtime;
using Java.Lang;

namespace Android.App
{
    public class Instrumentation : Java.Lang.Object
    {
        /// <summary>
        /// Makes the app's Application object as Android does from Java (its (IntPtr, JniHandleOwnership)
        /// constructor, else its parameterless one); it is the app context from then on.
        /// </summary>
        public static Application NewApplication(Class clazz, Context context)
        {
            var type = clazz.Type;
            var javaConstructor = type.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            var application = (Application)(javaConstructor != null
                ? javaConstructor.Invoke(new object[] { Java.Interop.JavaSide.NewHandle(null), JniHandleOwnership.DoNotTransfer })
                : Activator.CreateInstance(type, true));
            ActivityThread.Application = application;
            return application;
        }

        public void CallApplicationOnCreate(Application app) => RunOnMainSync(app.OnCreate);

        public void CallActivityOnCreate(Activity activity, Bundle icicle) => RunOnMainSync(() => activity.PerformCreate(icicle));

        public void CallActivityOnStart(Activity activity) => RunOnMainSync(activity.PerformStart);

        public void CallActivityOnResume(Activity activity) => RunOnMainSync(activity.PerformResume);

        public void CallActivityOnPause(Activity activity) => RunOnMainSync(activity.PerformPause);

        public void CallActivityOnStop(Activity activity) => RunOnMainSync(activity.PerformStop);

        public void CallActivityOnDestroy(Activity activity) => RunOnMainSync(activity.PerformDestroy);

        public void CallActivityOnNewIntent(Activity activity, Intent intent) => RunOnMainSync(() => activity.PerformNewIntent(intent));

        public void RunOnMainSync(Action runner) => Looper.MainLooper.Run(runner);
    }
}
