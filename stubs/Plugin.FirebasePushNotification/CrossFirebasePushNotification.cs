// Stand-in for Plugin.FirebasePushNotification: no push service reaches this machine, so the app gets no token and no
// notification, and has none shown to clear.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;

namespace Plugin.FirebasePushNotification
{
    public static class CrossFirebasePushNotification
    {
        public static IFirebasePushNotification Current { get; } = new FirebasePushNotificationManager();
    }

    public interface IFirebasePushNotification
    {
        string Token { get; }

        event FirebasePushNotificationDataEventHandler OnNotificationReceived;

        event FirebasePushNotificationTokenEventHandler OnTokenRefresh;

        void ClearAllNotifications();

        void RemoveNotification(int id);
    }

    public delegate void FirebasePushNotificationDataEventHandler(object source, FirebasePushNotificationDataEventArgs e);

    public delegate void FirebasePushNotificationTokenEventHandler(object source, FirebasePushNotificationTokenEventArgs e);

    public class FirebasePushNotificationDataEventArgs : EventArgs
    {
        public IDictionary<string, object> Data { get; }

        public FirebasePushNotificationDataEventArgs(IDictionary<string, object> data)
        {
            Data = data;
        }
    }

    public class FirebasePushNotificationTokenEventArgs : EventArgs
    {
        public string Token { get; }

        public FirebasePushNotificationTokenEventArgs(string token)
        {
            Token = token;
        }
    }

    public class FirebasePushNotificationManager : IFirebasePushNotification
    {
        /// <summary>
        /// The app starts the plugin from its Application; a reset token would be asked anew of the push service.
        /// </summary>
        public static void Initialize(Context context, bool resetToken) { }

        /// <summary>
        /// A launching intent carries a push notification's data only when the user opened the app from one, and none
        /// reaches this machine: there is nothing to report as opened.
        /// </summary>
        public static void ProcessIntent(Activity activity, Intent intent) { }

        public string Token => null;

#pragma warning disable CS0067 // nothing raises them: no push service reaches this machine
        public event FirebasePushNotificationDataEventHandler OnNotificationReceived;

        public event FirebasePushNotificationTokenEventHandler OnTokenRefresh;
#pragma warning restore CS0067

        public void ClearAllNotifications() { }

        public void RemoveNotification(int id) { }
    }
}
