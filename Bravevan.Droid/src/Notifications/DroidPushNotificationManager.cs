using Android.App;
using Bravevan.Notifications.Managers;
using Plugin.FirebasePushNotification;

namespace Bravevan.Droid.Notifications
{
    public class DroidPushNotificationManager : PushNotificationManager
    {
        /// <summary>
        /// Hands the intent that launched the activity to the push plugin, which reports a push
        /// notification that the user opened the app from.
        /// </summary>
        public void ProcessActivityStart(Activity activity)
        {
            FirebasePushNotificationManager.ProcessIntent(activity, activity.Intent);
        }
    }
}
