/*
 * Listens to a notifying Bluetooth characteristic for device events and raises OnEventNotified
 * with a WearableEvent built from the four-byte type code and the remaining payload. WaitOnNext
 * returns a task for the next event of the given types. A handler that detaches itself completes
 * that task, or the optional token cancels it. Unlike the error service, codes matching no
 * WearableEvent.Types member are only logged and raise nothing.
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
    public class WearableEvent
    {
        public Types Type { get; }
        public byte[] Payload { get; }

        public enum Types : uint
        {
            ChargerConnected = 0x0A,
            ChargerDisconnected = 0x0B,
            SessionStartSuccess = 0x20,
            DeleteSessionFilesSuccess = 0x2A,
        }

        public static readonly Types[] All = Enum.GetValues(typeof(Types)) as Types[];

        internal WearableEvent(Types type, byte[] payload)
        {
            Type = type;
            Payload = payload;
        }

        public override string ToString() => $"WearableEvent({Type}, {BitConverter.ToString(Payload)})";
    }

    public class EventNotificationsService
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        internal const string CharacteristicUUID = "0000EE13-2222-11DE-1123-785FEABC6417";
        public IBluetoothCharacteristic EventNotificationsCharacteristic { get; }

        public event Action<WearableEvent> OnEventNotified;

        public EventNotificationsService(IBluetoothCharacteristic eventNotificationsCharacteristic)
        {
            EventNotificationsCharacteristic = eventNotificationsCharacteristic
                ?? throw new ArgumentNullException(nameof(eventNotificationsCharacteristic));

            // The characteristic must already be notifying; this service never enables
            // notifications itself.
            if (!eventNotificationsCharacteristic.IsNotifying)
                throw new BaseError("EventNotifications characteristic should be notifying");

            eventNotificationsCharacteristic.OnNotify += EventNotificationsCharacteristic_OnNotify;

            // Added in the constructor, this trace handler runs before any handler a caller
            // subscribes.
            OnEventNotified += evt => Logger.Trace($"Received event: {evt}");
        }

        public Task<WearableEvent> WaitOnNext(
            IEnumerable<WearableEvent.Types> eventTypes,
            CancellationToken? cancellationToken = null)
        {
            TaskCompletionSource<WearableEvent> taskCompletionSource = new TaskCompletionSource<WearableEvent>();

            (cancellationToken ?? CancellationToken.None)
                .Register(() =>
                {
                    // Registering on CancellationToken.None never fires, so without a token the
                    // task stays pending until a matching event arrives.
                    OnEventNotified -= Action;
                    taskCompletionSource.TrySetCanceled();
                });

            OnEventNotified += Action;

            return taskCompletionSource.Task;

            void Action(WearableEvent wearableEvent)
            {
                if (eventTypes.Contains(wearableEvent.Type))
                {
                    // Detaching before completing means exactly one matching event completes the
                    // task; event types not in the list leave the handler waiting.
                    OnEventNotified -= Action;
                    taskCompletionSource.TrySetResult(wearableEvent);
                }
            }
        }

        private void EventNotificationsCharacteristic_OnNotify(byte[] bytes)
        {
            byte[] eventBytes = bytes.Take(4).ToArray(); // Event type are 4-bytes

            // Casting to nullable makes FirstOrDefault yield null on no match instead of 0, which
            // is not a member value.
            WearableEvent.Types? type =
                WearableEvent
                .All.Cast<WearableEvent.Types?>()
                .FirstOrDefault(evt => (uint)evt == SelbeVan.HapticDevices.WearableUtil.Serializer.DeserializeUInt32(eventBytes));

            if (type != null)
            {
                OnEventNotified?.Invoke(new WearableEvent(type.Value, bytes.Skip(4).ToArray()));
            }
            else
            {
                // Unknown codes produce a log line only; subscribers and pending WaitOnNext calls
                // see nothing.
                Logger.Debug("Unknown event type: " + BitConverter.ToString(eventBytes));
            }
        }
    }
}
