/*
 * Sets up Android notifications when the container loads. Load asks the system notification
 * manager for a general channel and a lower-importance background channel, then binds one
 * constants object holding both channels and the icon id given to the constructor. The
 * cross-platform notifications module is declared as a dependency.
 */
using Android.App;
using Android.Content;
using Bravevan.DependencyInjection;
using Bravevan.Notifications;

namespace Bravevan.Droid.Notifications
{
    /// <summary>
    /// Creates the app's notification channels and binds them with the icon id.
    /// </summary>
    public class NotificationsDroidModule : BaseModule
    {
        private readonly int IconId;
        private readonly Context Context;

        public NotificationsDroidModule(int iconId, Context context)
        {
            IconId = iconId;
            Context = context;

            DependsOn<NotificationsModule>("cross platform notifications");
        }

        public override void Load()
        {
            var notificationManager = (NotificationManager)Context.GetSystemService(Context.NotificationService);
            var general = new NotificationChannel("general", "General", NotificationImportance.Default);
            var backgrounding = new NotificationChannel("backgrounding", "Background work", NotificationImportance.Low);
            // Android keeps one channel per id, so creating the same two on every launch does not
            // duplicate them.
            notificationManager.CreateNotificationChannel(general);
            notificationManager.CreateNotificationChannel(backgrounding);

            // Bound as a constant, so every consumer sees these same channel objects.
            Bind<DroidNotificationsConstants>().ToConstant(new DroidNotificationsConstants(IconId, general, backgrounding));
        }
    }
}
