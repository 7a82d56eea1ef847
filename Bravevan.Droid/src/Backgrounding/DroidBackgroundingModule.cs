using Android.Content;
using Bravevan.ApplicationUtils;
using Bravevan.Backgrounding;
using Bravevan.DependencyInjection;
using Bravevan.Droid.Backgrounding.BackgroundHttpClient;
using Bravevan.Droid.Notifications;
using Bravevan.Notifications.Entities;
using Ninject.Modules;

namespace Bravevan.Droid.Backgrounding
{
    public class DroidBackgroundingModule : BaseModule
    {
        private readonly Context _appContext;
        private readonly INotifyApplicationWillDie _appDeathNotifier;
        private readonly System.Func<Notification> GetForegroundServiceNotification;

        public DroidBackgroundingModule
        (
            Context appContext,
            INotifyApplicationWillDie appDeathNotifier,
            System.Func<Notification> getForegroundServiceNotification
        ) : base()
        {
            _appContext = appContext;
            _appDeathNotifier = appDeathNotifier;
            GetForegroundServiceNotification = getForegroundServiceNotification;
        }

        public override void Load()
        {
            // Both instances are created once here in Load with the given context, so every
            // resolution returns the same object.
            Bind<IBackgroundHttpClient>()
                // turn it into a singleton so it survives app close
                .ToConstant(new DroidBackgroundHttpClient(_appContext, _appDeathNotifier))
                .InSingletonScope();

            Bind<IBackgroundingManager>() // bind it to the abstraction (IBackgroundingManager) rather than the implementation (DroidBackgroundingManager)
                // so lower layers don't have to know about Android-specific implementations.
                // turn it into a singleton as there's no need to have more than one
                .ToConstant(new DroidBackgroundingManager(_appContext, GetForegroundServiceNotification))
                .InSingletonScope();
        }

        public override void VerifyRequiredModulesAreLoaded()
        {
            // Each missing module throws DependencyError naming it. The checks run in this order,
            // so only the first missing module is reported.
            base.VerifyRequiredModulesAreLoaded();

            if (!Injector.IsLoaded<CoreModule>()) throw new DependencyError(this, typeof(CoreModule));

            // Modules The Framework
            if (!Injector.IsLoaded<BackgroundingModule>()) throw new DependencyError(this, typeof(BackgroundingModule));

            if (!Injector.IsLoaded<NotificationsDroidModule>()) throw new DependencyError(this, typeof(NotificationsDroidModule));
        }
    }
}
