using Android.Content;
using AndroidX.Core.App;
using Bravevan.Notifications.Entities;

namespace Bravevan.Droid.Notifications
{
    public class DroidLocalNotificationsManager
    {
        /// <summary>
        /// A notification of the general channel with the entity's title and body.
        /// </summary>
        public static NotificationCompat.Builder InitializeBuilder(Context context, DroidNotificationsConstants constants, Notification notification)
        {
            return new NotificationCompat.Builder(context, constants.GeneralNotificationChannel?.Id)
                .SetContentTitle(notification.Title)
                .SetContentText(notification.Body)
                .SetSmallIcon(constants.IconId);
        }
    }
}
