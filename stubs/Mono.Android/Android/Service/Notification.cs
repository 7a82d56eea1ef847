// Stand-in for Mono.Android's Android.Service.Notification: a notification as the status bar shows it.
namespace Android.Service.Notification
{
    public class StatusBarNotification : Java.Lang.Object
    {
        internal StatusBarNotification(int id, App.Notification notification)
        {
            Id = id;
            Notification = notification;
        }

        public int Id { get; }

        public App.Notification Notification { get; }
    }
}
