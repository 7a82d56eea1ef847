/*
 * Notifications module whose only code is a call to the BaseModule constructor.
 */
using Bravevan.DependencyInjection;

namespace Bravevan.Notifications
{
    public class NotificationsModule : BaseModule
    {
        public NotificationsModule()
            : base()
        {
        }
    }
}
