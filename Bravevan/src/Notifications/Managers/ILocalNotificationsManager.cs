/*
 * Abstract contract for platform local-notification managers, with two members computed from the
 * abstract ones.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Notifications.Entities;

namespace Bravevan.Notifications.Managers
{
    public abstract class ILocalNotificationsManager
    {
        public abstract event Action<Notification> OnNotificationOpened;
        public abstract Notification NotificationThatLaunchedTheApp { get; }
        public abstract IReadOnlyList<Notification> PendingNotifications { get; }

        public abstract Task Initialize();
        public abstract void PushNotification(Notification notification);
        public abstract void ScheduleNotification(ScheduledNotification notification);
        public abstract void CancelNotification(int id);
        public abstract void CancelNotifications(IEnumerable<int> ids);

        public abstract Task RetreivePendingNotifications();
        
        /// <summary>
        /// Computed on every read from PendingNotifications: 0 when the list is empty, otherwise
        /// the highest id plus one, so pending ids 2 and 7 give 8 and gaps are not reused.
        /// </summary>
        public int NextAvailableNotificationId => PendingNotifications.Count() == 0
            ? 0
            : PendingNotifications.Select(n => n.Id).Max() + 1;
        
        /// <summary>
        /// True exactly when a launching notification is recorded.
        /// </summary>
        public bool AppWasLaunchedUsingLocalNotification => NotificationThatLaunchedTheApp != null;
    }
}
