/*
 * An Android service that holds a CoreHttpClient so HTTP requests can keep running while the app
 * is in the background. Clients bind to it and reach the client through ServiceBinder.Service.
 * Each start command promotes the service to the foreground with a notification on the general
 * channel.
 */
using Android.App;
using Android.Content;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.App;

namespace Bravevan.Droid.Backgrounding.BackgroundHttpClient
{
    [Service(Name = "com.SelbeVan.Backgrounding.Droid.BackgroundHttpService")]
    public class BackgroundHttpService : Service
    {
        public const string Name = "SelbeVan.Backgrounding.Droid.BackgroundHttpService";

        /// <summary>
        /// A single client instance lives as long as the service, and every bound caller shares it.
        /// </summary>
        public readonly Network.Http.CoreHttpClient HttpClient = new Network.Http.CoreHttpClient();

        ServiceBinder MyBinder { get; set; }
        
        Droid.Notifications.DroidNotificationsConstants NotificationsConstants => DependencyInjection.Injector.Get<Droid.Notifications.DroidNotificationsConstants>();

        public override IBinder OnBind(Intent intent)
        {
            // A new binder is created for each bind; it carries a direct reference to this service
            // instance.
            MyBinder = new ServiceBinder(this);
            return MyBinder;
        }

        [return: GeneratedEnum]
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            // The channel id is null when GeneralNotificationChannel is null.
            var notification = new NotificationCompat.Builder(this, NotificationsConstants.GeneralNotificationChannel?.Id)
                .SetContentTitle("SelbeVan")
                .SetContentText("OQ Test - Flux de données")
                .SetSmallIcon(NotificationsConstants.IconId)
                .Build();
            
            
            // On Android 8 and later, a service started with StartForegroundService must call
            // StartForeground soon after starting. Here the start id doubles as the notification
            // id.
            StartForeground(startId, notification);
            return base.OnStartCommand(intent, flags, startId);
        }

        public override bool OnUnbind(Intent intent)
        {
            return base.OnUnbind(intent);
        }

        public override void OnDestroy()
        {
            // Drops the binder so it no longer references this instance once the service is
            // destroyed.
            MyBinder = null;
            base.OnDestroy();
        }

        public class ServiceBinder : Binder
        {
            public BackgroundHttpService Service { get; private set; }

            public ServiceBinder(BackgroundHttpService service)
            {
                Service = service;
            }
        }
    }
}
