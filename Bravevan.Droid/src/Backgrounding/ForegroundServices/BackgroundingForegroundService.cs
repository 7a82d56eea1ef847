/*
 * A location-type foreground service that keeps the app alive while showing a notification. A
 * start intent carries either a kill flag or a JSON notification DTO. The kill flag makes the
 * service leave foreground mode and stop itself. The DTO is deserialized, built on the
 * backgrounding channel with a tap action that reopens the app, and posted through
 * StartForeground. ServiceConnection lets a client await the bind through ConnectionTask and check
 * IsConnected.
 */
using System;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using AndroidX.Core.App;

namespace Bravevan.Droid.Backgrounding.ForegroundServices
{
    [Service(Name="com.Bravevan.Droid.Backgrounding.BackgroundingForegroundService", ForegroundServiceType = ForegroundService.TypeLocation )]
    public class BackgroundingForegroundService: Service {
        /// <summary>
        /// Intent extra key holding the notification DTO serialized as JSON.
        /// </summary>
        public const string NotificationExtra = "bravevan-notification-extra";
        /// <summary>
        /// Intent extra key for a boolean that tells the service to stop.
        /// </summary>
        public const string KillServiceExtra = "bravevan-kill-service-extra";
        
        Notifications.DroidNotificationsConstants NotificationsConstants => DependencyInjection.Injector.Get<Notifications.DroidNotificationsConstants>();

        private IBinder _binder;

        private Intent _bindingIntent;

        public override IBinder OnBind(Intent intent)
        {
            _bindingIntent = intent;
            _binder = new ServiceBinder(this);
            
            return _binder;
        }

        [return: GeneratedEnum]
        public override StartCommandResult OnStartCommand(Intent intent, [GeneratedEnum] StartCommandFlags flags, int startId)
        {
            // A null intent counts as a kill request. An intent without the extra defaults to
            // false and so starts the service in the foreground.
            var killService = intent?.GetBooleanExtra(KillServiceExtra, false) ?? true;

            if (killService)
            {
                StopForeground(true);
                StopSelf();

            }
            else
            {
                var notificationDtoJson = intent.GetStringExtra(NotificationExtra);

                if (notificationDtoJson == null)
                {
                    // Any start that is not a kill request must carry the notification.
                    throw new InvalidOperationException("No notification provided to start foreground service!");
                }
                
                var notificationDto = Serialization.Serializer.DeserializeJson<Bravevan.Notifications.Dtos.NotificationDto>(notificationDtoJson);
                notificationDto.ConvertTo(out var notification);

                var builder = Notifications.DroidLocalNotificationsManager.InitializeBuilder(this, NotificationsConstants, notification);
                // This replaces the builder's channel with the backgrounding channel, whose id may
                // be null.
                builder.SetChannelId(NotificationsConstants.BackgroundingNotificationChannel?.Id);
                
                var openAppIntent = Android.App.Application.Context.PackageManager.GetLaunchIntentForPackage(this.PackageName);
                
                // NewTask is needed because the launch starts from a non-activity context;
                // SingleTop reuses the activity if it is already on top.
                openAppIntent.SetFlags(ActivityFlags.NewTask | ActivityFlags.SingleTop);

                // Using the notification id as the request code keeps pending intents for
                // different notifications distinct. PendingIntent flags must state mutability on
                // Android 12 and later.
                var pendingIntent = PendingIntent.GetActivity(
                    Android.App.Application.Context,
                    notification.Id,
                    openAppIntent,
                    PendingIntentFlags.Immutable
                );
                
                builder.SetContentIntent(pendingIntent);
                

                // The notification id is also the foreground id, and Android rejects an id of 0
                // here.
                StartForeground(notification.Id, builder.Build());
            }

            return base.OnStartCommand(intent, flags, startId);
        }
    }

    public class ServiceBinder : Binder
    {
        BackgroundingForegroundService Service { get; }

        public ServiceBinder(BackgroundingForegroundService service)
        {
            Service = service;
        }
    }

    public class ServiceConnection : Java.Lang.Object, IServiceConnection
    {
        /// <summary>
        /// Single-use: the task completes on the first connect. A second OnServiceConnected on the
        /// same instance throws, because SetResult cannot complete a task twice.
        /// </summary>
        readonly System.Threading.Tasks.TaskCompletionSource<object> ConnectionTCS 
            = new System.Threading.Tasks.TaskCompletionSource<object>();
        
        public bool IsConnected => ServiceBinder != null;

        public ServiceBinder ServiceBinder { get; private set; }
        
        public System.Threading.Tasks.Task ConnectionTask => ConnectionTCS.Task;

        public void OnServiceConnected(ComponentName name, IBinder service)
        {
            // The as-cast gives null for any other binder type; the task still completes but
            // IsConnected stays false.
            ServiceBinder = service as ServiceBinder;
            ConnectionTCS.SetResult(null);
        }

        public void OnServiceDisconnected(ComponentName name)
        {
            // After a disconnect IsConnected is false, while ConnectionTask stays completed.
            ServiceBinder = null;
        }

        public void OnNullBinding(ComponentName name)
        {
            
        }

        public void OnBindingDied(ComponentName name)
        {
            
        }
    }
}
