/*
 * Wraps the Firebase push notification plugin. Initialize subscribes to the plugin's received and
 * token-refresh events and captures the current token. After that, each incoming payload is turned
 * into a PushNotification and re-raised through OnNotificationReceived. CurrentNotificationToken
 * keeps the token, and each refresh overwrites and logs it. The delete methods forward straight to
 * the plugin's clearing calls.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.DependencyInjection;
using static Bravevan.DependencyInjection.Injector;
using Bravevan.Logging;
using Bravevan.Notifications.Entities;
using Plugin.FirebasePushNotification;
using Xamarin.Essentials;

namespace Bravevan.Notifications.Managers
{
    [Singleton(ActivationTypes.Lazy)]
    public abstract class PushNotificationManager
    {
        public event Action<PushNotification> OnNotificationReceived;

        public void DeleteAllNotifications(int notificationId)
        {
            CrossFirebasePushNotification.Current.ClearAllNotifications();
        }
        
        public void DeleteNotification(int notificationId)
        {
            CrossFirebasePushNotification.Current.RemoveNotification(notificationId);
        }

        /// <summary>
        /// Holds the token the plugin reported at Initialize or at the latest refresh; it stays
        /// unset until Initialize runs.
        /// </summary>
        public string CurrentNotificationToken { get; set; }

        /// <summary>
        /// Handlers are attached before the token is read. A later refresh then overwrites
        /// CurrentNotificationToken through Current_OnTokenRefresh.
        /// </summary>
        public virtual Task Initialize()
        {
            CrossFirebasePushNotification.Current.OnNotificationReceived += Current_OnNotificationReceived;
            CrossFirebasePushNotification.Current.OnTokenRefresh += Current_OnTokenRefresh;
            CurrentNotificationToken = CrossFirebasePushNotification.Current.Token;
            return Task.CompletedTask;
        }

        /// <summary>
        /// iOS nests the alert text under "aps.alert", so the key read depends on the platform.
        /// </summary>
        void Current_OnNotificationReceived(object source, FirebasePushNotificationDataEventArgs e)
        {
            var notification = new PushNotification
            {
                Body = DeviceInfo.Platform == DevicePlatform.iOS ? GetDataValue(e.Data, "aps.alert.body") : GetDataValue(e.Data, "body"),
                Title = DeviceInfo.Platform == DevicePlatform.iOS ? GetDataValue(e.Data, "aps.alert.title") : GetDataValue(e.Data, "title"),
                NotificationData = e.Data.ToDictionary(kvp => kvp.Key ?? string.Empty, kvp => $"{kvp.Value}"),
            };

            // With no subscribers, the parsed notification is simply discarded.
            OnNotificationReceived?.Invoke(notification);
        }

        private static string GetDataValue(IDictionary<string, object> data, string key)
        {
            // A missing key yields null, so Body or Title stay null when the payload lacks that
            // key.
            return data.TryGetValue(key, out var value) ? value.ToString() : null;
        }

        void Current_OnTokenRefresh(object source, FirebasePushNotificationTokenEventArgs e)
        {
            CurrentNotificationToken = e.Token;
            // Writes the full token to the debug log on every refresh.
            Logger.Debug($"PushNotificationToken: {e.Token}");
        }
        
        /// <summary>
        /// Lazy creation defers building the logger until the first token refresh logs.
        /// </summary>
        private static readonly Lazy<ILogger> _logger = new Lazy<ILogger>(() => ILoggerFactory.ForClass());
        private static ILogger Logger => _logger.Value;
    }
}
