// Stand-in for AndroidX.Core: NotificationCompat's builder and ContextCompat's permission check.
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace AndroidX.Core.App
{
    public class NotificationCompat : Java.Lang.Object
    {
        public class Builder : Java.Lang.Object
        {
            private readonly Notification Notification = new Notification();

            public Builder(Context context, string channelId) => Notification.ChannelId = channelId;

            public Builder SetChannelId(string channelId)
            {
                Notification.ChannelId = channelId;
                return this;
            }

            public Builder SetContentTitle(string title)
            {
                Notification.Title = title;
                return this;
            }

            public Builder SetContentText(string text)
            {
                Notification.Text = text;
                return this;
            }

            public Builder SetSmallIcon(int icon)
            {
                Notification.Icon = icon;
                return this;
            }

            public Builder SetContentIntent(PendingIntent intent)
            {
                Notification.ContentIntent = intent;
                return this;
            }

            public Notification Build() => new Notification
            {
                ChannelId = Notification.ChannelId,
                Title = Notification.Title,
                Text = Notification.Text,
                Icon = Notification.Icon,
                ContentIntent = Notification.ContentIntent
            };
        }
    }
}

namespace AndroidX.Core.Content
{
    public class ContextCompat : Java.Lang.Object
    {
        /// <summary>
        /// A null permission is passed straight on here, while AndroidX's ContextCompat throws for
        /// it.
        /// </summary>
        public static Permission CheckSelfPermission(Context context, string permission) => context.CheckSelfPermission(permission);
    }
}
