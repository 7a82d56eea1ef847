/*
 * Exception raised for a rejected channel name, keeping the name and the reason apart and joining
 * them only in Message.
 */
using System;

namespace Bravevan.PublishSubscribe.Entities
{
    public class InvalidChannelNameError : Exception
    {
        public string InvalidName { get; }
        public string Reason { get; }

        public InvalidChannelNameError(string invalidName, string reason)
        {
            InvalidName = invalidName;
            // The reason is required, while the name may be null and then shows empty in Message.
            Reason = reason ?? throw new ArgumentNullException(nameof(reason));
        }

        public override string Message
        {
            get
            {
                return $"Invalid channel name '{InvalidName}'. {Reason}";
            }
        }
    }
}
