/*
 * Carries the WearableError a device reported when a session failed to start; its message is that
 * error's string form.
 */
using Bravevan.HapticDevices.Entities.V3.NotificationServices;
using Bravevan.Types;

namespace SelbeVan.HapticDevices.Errors
{
    public class StartWearableSessionError : BaseError
    {
        public WearableError NotifiedError { get; }

        internal StartWearableSessionError(WearableError notifiedError) : base($"{notifiedError}")
        {
            NotifiedError = notifiedError;
        }
    }
}
