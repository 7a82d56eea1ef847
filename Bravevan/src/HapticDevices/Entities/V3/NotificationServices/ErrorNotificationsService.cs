/*
 * Listens to a notifying Bluetooth characteristic for device errors and turns each notification
 * into a WearableError. The first four bytes are matched against the numeric values of
 * WearableError.Types, and the rest becomes the payload; unmatched codes are reported as
 * UnknownError and also logged. OnErrorNotified fans errors out to subscribers. WaitOnNext lets a
 * caller await the next error of chosen types, for example any of SessionStartErrors.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Bravevan.Bluetooth;
using Bravevan.Logging;
using Bravevan.Types;

namespace Bravevan.HapticDevices.Entities.V3.NotificationServices
{
    public class WearableError
    {
        public Types Type { get; }
        public byte[] Payload { get; }

        public enum Types : uint
        {
            SessionStartError_ChargerConnected = 0x2101,
            SessionStartError_AlreadyOngoing = 0x2102,
            SessionStartError_MaximumCountReached = 0x2103,
            DeleteSessionError_InvalidSessionId = 0x2201,
            DeleteSessionError_SessionIsOngoing = 0x2202,
            DeleteSessionError_ErrorWhileDeletingFiles = 0x2203,
            UnknownError = 0x0
        }

        /// <summary>
        /// Enum.GetValues returns the members sorted by value, so UnknownError comes first.
        /// </summary>
        public static readonly Types[] All = Enum.GetValues(typeof(Types)) as Types[];

        /// <summary>
        /// Selected by name prefix, this yields the three 0x21xx members. DeleteSessionErrors
        /// likewise yields the three 0x22xx members, and UnknownError belongs to neither.
        /// </summary>
        public static IEnumerable<Types> SessionStartErrors =>
            All.Where(type => $"{type}".StartsWith("SessionStartError"));

        public static IEnumerable<Types> DeleteSessionErrors =>
            All.Where(type => $"{type}".StartsWith("DeleteSessionError"));

        internal WearableError(Types type, byte[] payload)
        {
            Type = type;
            Payload = payload;
        }

        public override string ToString() => $"WearableError({Type}, {BitConverter.ToString(Payload)})";
    }

    public class ErrorNotificationsService
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        internal const string CharacteristicUUID = "0000EE12-2222-11DE-1123-785FEABC6417";
        public IBluetoothCharacteristic ErrorNotificationsCharacteristic { get; }

        public event Action<WearableError> OnErrorNotified;

        public ErrorNotificationsService(IBluetoothCharacteristic errorNotificationsCharacteristic)
        {
            ErrorNotificationsCharacteristic = errorNotificationsCharacteristic
                ?? throw new ArgumentNullException(nameof(errorNotificationsCharacteristic));

            // A characteristic that is not already notifying is rejected with a BaseError; the
            // service does not enable notifications itself.
            if (!errorNotificationsCharacteristic.IsNotifying)
                throw new BaseError("ErrorNotifications characteristic should be notifying");

            errorNotificationsCharacteristic.OnNotify += ErrorNotificationsCharacteristic_OnNotify;

            // Subscribed in the constructor, this trace handler is first in the invocation list
            // and so runs before any caller's handler.
            OnErrorNotified += err => Logger.Trace($"Received error: {err}");
        }

        /// <summary>
        /// Wait for the next error notification of the specified errorTypes.
        /// This could indicate that an operation has failed.
        /// </summary>
        /// <param name="errorTypes">The types of error to wait for.</param>
        /// <param name="cancellationToken">Can be used to indicate that the thrown exception is due to an operation timeout.</param>
        public Task<WearableError> WaitOnNext(
            IEnumerable<WearableError.Types> errorTypes,
            CancellationToken? cancellationToken = null)
        {
            TaskCompletionSource<WearableError> taskCompletionSource = new TaskCompletionSource<WearableError>();

            (cancellationToken ?? CancellationToken.None)
                .Register(() =>
                {
                    // Cancelling detaches the handler and cancels the task; if a matching error
                    // already completed the task, both steps do nothing.
                    OnErrorNotified -= Action;
                    taskCompletionSource.TrySetCanceled();
                });
            
            OnErrorNotified += Action;

            return taskCompletionSource.Task;

            void Action(WearableError wearableError)
            {
                if (errorTypes.Contains(wearableError.Type))
                {
                    // The handler removes itself before completing, so only the first matching
                    // error completes the task and later ones do not reach it.
                    OnErrorNotified -= Action;
                    taskCompletionSource.TrySetResult(wearableError);
                }
            }
        }

        private void ErrorNotificationsCharacteristic_OnNotify(byte[] bytes)
        {
            byte[] errorTypeBytes = bytes.Take(4).ToArray();

            // Casting to nullable makes FirstOrDefault return null on no match; without it the
            // default would be 0, indistinguishable from UnknownError.
            WearableError.Types? type = WearableError.All
                .Cast<WearableError.Types?>()
                .FirstOrDefault(evt => (uint)evt == SelbeVan.HapticDevices.WearableUtil.Serializer.DeserializeUInt32(errorTypeBytes));

            if (type != null)
            {
                OnErrorNotified?.Invoke(new WearableError(type.Value, bytes.Skip(4).ToArray()));
            }
            else
            {
                OnErrorNotified?.Invoke(new WearableError(WearableError.Types.UnknownError, bytes.Skip(4).ToArray()));
                Logger.Debug("Unknown error type: " + BitConverter.ToString(errorTypeBytes));
            }
        }
    }
}
