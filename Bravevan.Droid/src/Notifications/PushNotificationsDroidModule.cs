using Bravevan.DependencyInjection;
using Bravevan.Notifications.Managers;
using Plugin.FirebasePushNotification;

namespace Bravevan.Droid.Notifications
{
    /// <summary>
    /// Starts the push plugin with the application and binds the push notification manager. The
    /// application loads it before any other module, so it depends on none.
    /// </summary>
    public class PushNotificationsDroidModule : BaseModule
    {
        private readonly Android.App.Application Application;
        private readonly bool ResetToken;

        public PushNotificationsDroidModule(Android.App.Application application, bool resetToken)
        {
            Application = application;
            ResetToken = resetToken;
        }

        public override void Load()
        {
            FirebasePushNotificationManager.Initialize(Application, ResetToken);

            Bind<PushNotificationManager>().To<DroidPushNotificationManager>().InSingletonScope();
        }
    }
}
