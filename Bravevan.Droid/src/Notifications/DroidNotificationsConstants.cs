/*
 * Holds the icon id and the two channels that NotificationsDroidModule creates, unchanged after
 * construction; the local notifications builder reads the general channel's id and the icon from
 * it.
 */
using Android.App;

namespace Bravevan.Droid.Notifications
{
    /// <summary>
    /// The app's notification channels and the small icon its notifications show.
    /// </summary>
    public class DroidNotificationsConstants
    {
        public DroidNotificationsConstants(int iconId, NotificationChannel generalNotificationChannel, NotificationChannel backgroundingNotificationChannel)
        {
            IconId = iconId;
            GeneralNotificationChannel = generalNotificationChannel;
            BackgroundingNotificationChannel = backgroundingNotificationChannel;
        }

        public int IconId { get; }

        /// <summary>
        /// InitializeBuilder accepts null here and passes a null channel id.
        /// </summary>
        public NotificationChannel GeneralNotificationChannel { get; }

        public NotificationChannel BackgroundingNotificationChannel { get; }
    }
}
