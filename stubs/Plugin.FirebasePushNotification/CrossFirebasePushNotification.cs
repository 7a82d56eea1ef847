// Stand-in for Plugin.FirebasePushNotification: no push service reaches this machine, so the app gets no token and no
// notification, and has none shown to clear.
using System;
using System.Collections.Generic;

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

    class FirebasePushNotificationManager : IFirebasePushNotification
    {
        public string Token => null;

#pragma warning disable CS0067 // nothing raises them: no push service reaches this machine
        public event FirebasePushNotificationDataEventHandler OnNotificationReceived;

        public event FirebasePushNotificationTokenEventHandler OnTokenRefresh;
#pragma warning restore CS0067

        public void ClearAllNotifications() { }

        public void RemoveNotification(int id) { }
    }
}
