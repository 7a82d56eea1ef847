/*
 * Drives one ANT+ channel tied to a single device. It turns incoming channel messages into a
 * connection state and into decoded data pages, and lets callers send acknowledged commands.
 * OpenChannel moves the state to Searching, the first broadcast-data message moves it to
 * Connected, receive failures or search timeouts move it back to Searching, and Close sets
 * Disconnected. Each broadcast page is offered first to any waiters from WaitForDataPage, then
 * decoded by page number and pushed to the matching Subject. SendCommand and WaitForDataPage
 * attach one-shot handlers to private delegates that OnReceiveMessage invokes, and both returned
 * tasks carry a two-second timeout.
 */
using Com.Evralix.Ant.Channel;
using Com.Evralix.Ant.Message;
using Com.Evralix.Ant.Message.Fromant;
using Com.Evralix.Ant.Message.Ipc;
using Bravevan.BikePowerMeter.Entities;
using Bravevan.BikePowerMeter.Entities.Data.BikePower;
using Bravevan.BikePowerMeter.Entities.Data.Common;
using Bravevan.BikePowerMeter.Entities.Data.CyclingDynamics;
using Bravevan.BikePowerMeter.Errors;
using Bravevan.Droid.BikePowerMeter.Serialization;
using Bravevan.Logging;
using Bravevan.Util;
using Bravevan.Util.ByteArray;
using Bravevan.Util.Threading;
using System;
using System.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;

namespace Bravevan.Droid.BikePowerMeter.AntWireless
{
    class ChannelControllerForDevice : ChannelControllerBase
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();


        /*-------------------------------------------------------------------------------------
         * Outputs
         *-----------------------------------------------------------------------------------*/
        public DeviceInfo AntDevice { get; }

        /// <summary>
        /// Raised only from the ConnectionState setter, and only when the value actually changes.
        /// </summary>
        public event Action<BikePowerMeterConnectionStates> OnConnectionStateChanged;

        /// <summary>
        /// Public Subjects; this one stream carries both left and right force-angle pages, told
        /// apart by the SensorPosition set during decoding.
        /// </summary>
        public Subject<ForceAngle> ForceAngleObservable = new Subject<ForceAngle>();
        public Subject<StandardPower> StandardPowerObservable = new Subject<StandardPower>();
        public Subject<PedalPosition> PedalPositionObservable = new Subject<PedalPosition>();
        public Subject<BatteryStatus> BatteryStatusObservable = new Subject<BatteryStatus>();
        public Subject<ProductInformation> ProductInformationObservable = new Subject<ProductInformation>();
        public Subject<StandardCrankTorque> StandardCrankTorqueObservable = new Subject<StandardCrankTorque>();
        public Subject<TorqueEffectiveness> TorqueEffectivenessObservable = new Subject<TorqueEffectiveness>();
        

        /*-------------------------------------------------------------------------------------
         * Constructor
         *-----------------------------------------------------------------------------------*/
        public ChannelControllerForDevice(AntChannel antChannel, ChannelSettings channelSettings, DeviceInfo antDevice) : base(antChannel, channelSettings)
        {
            AntDevice = antDevice;
            // No handler can be attached inside the constructor, so this only sets the starting
            // value and no event reaches anyone.
            ConnectionState = BikePowerMeterConnectionStates.Disconnected;
        }


        /*-------------------------------------------------------------------------------------
         * Lifecycle
         *-----------------------------------------------------------------------------------*/
        public override void OpenChannel()
        {
            base.OpenChannel();
            // Set after the base has opened the channel; the state stays Searching until a
            // broadcast message arrives.
            ConnectionState = BikePowerMeterConnectionStates.Searching;
        }

        /// <summary>
        /// Write-only: the enum value is cast to its integer and passed straight to the channel,
        /// and with no getter the current period cannot be read back here.
        /// </summary>
        public AntConstants.ChannelPeriods ChannelPeriod
        {
            set
            {
                AntChannel.SetPeriod((int)value);
            }
        }

        public BikePowerMeterConnectionStates ConnectionState
        {
            get => _connectionState;
            private set
            {
                // Reassigning the current value, as every broadcast message does with Connected,
                // raises no event.
                if (value != ConnectionState)
                {
                    _connectionState = value;
                    OnConnectionStateChanged?.Invoke(value);
                }
            }
        }


        /*-------------------------------------------------------------------------------------
         * API
         *-----------------------------------------------------------------------------------*/
        private BikePowerMeterConnectionStates _connectionState;
        /// <summary>
        /// Private multicast delegates holding the one-shot handlers added by SendCommand and
        /// WaitForDataPage; OnReceiveMessage invokes them for every channel event and every
        /// broadcast page.
        /// </summary>
        private Action<string> OnChannelEvent;
        private Action<byte, byte[]> OnDataPageReceived;

        public Task SendCommand(byte[] commandBytes)
        {
            Logger.TraceFn("commandBytes", commandBytes.ToHexString());

            // Throws synchronously, before anything is sent and before a task exists, whenever the
            // state is Searching or Disconnected.
            if (ConnectionState != BikePowerMeterConnectionStates.Connected)
            {
                throw new Exception("Cannot send a command when not connected.");
            }

            var tcs = new TaskCompletionSource<object>();
            // The send is started first, then a handler is attached that completes the task from
            // the TRANSFER_TX_COMPLETED or TRANSFER_TX_FAILED channel event.
            AntChannel.StartSendAcknowledgedData(commandBytes);
            CompleteTaskOnTranferEvent(tcs);

            // The returned task is bounded by the two-second TimeoutAfter wrapper from the
            // threading utilities.
            return tcs.Task.TimeoutAfter(TimeSpan.FromSeconds(2));
        }

        private void CompleteTaskOnTranferEvent(TaskCompletionSource<object> tcs)
        {
            // The local function below shares its name with the field. this.OnChannelEvent is the
            // delegate field, and the bare name is the local handler, so each call adds a fresh
            // handler bound to its own tcs.
            this.OnChannelEvent += OnChannelEvent;

            void OnChannelEvent(string eventCode)
            {
                // Event codes arrive as strings built from the message's EventCode; any other code
                // leaves the handler attached and the task pending.
                if (eventCode == "TRANSFER_TX_COMPLETED")
                {
                    // TrySetResult does nothing on a task that is already completed, and the
                    // handler removes itself so it cannot fire for a later transfer.
                    tcs.TrySetResult(null);
                    this.OnChannelEvent -= OnChannelEvent;
                }
                else if (eventCode == "TRANSFER_TX_FAILED")
                {
                    tcs.TrySetException(new CommandFailedError());
                    this.OnChannelEvent -= OnChannelEvent;
                }
            }
        }

        /// <summary>
        /// Registers before returning, so a matching page that arrives after the call completes the
        /// task with the whole message content, not just the page body.
        /// </summary>
        public Task<byte[]> WaitForDataPage(byte pageNumer)
        {
            var tcs = new TaskCompletionSource<byte[]>();
            this.OnDataPageReceived += OnDataPageReceived;

            void OnDataPageReceived(byte receivedPageNumber, byte[] payload)
            {
                // Pages with other numbers are ignored and the handler stays attached; several
                // waiters for the same page all complete from one message.
                if (receivedPageNumber == pageNumer)
                {
                    tcs.TrySetResult(payload);
                    this.OnDataPageReceived -= OnDataPageReceived;
                }
            }

            return tcs.Task.TimeoutAfter(TimeSpan.FromSeconds(2));
        }


        /*-------------------------------------------------------------------------------------
         * Implementation
         *-----------------------------------------------------------------------------------*/
        public override void Close()
        {
            base.Close();
            ConnectionState = BikePowerMeterConnectionStates.Disconnected;
        }

        protected override void OnReceiveMessage(MessageFromAntType messageType, AntMessageParcel antParcel)
        {
            switch (messageType.ToString())
            {
                case "BROADCAST_DATA":
                    {
                        // Any broadcast, whatever its page, counts as proof of connection.
                        ConnectionState = BikePowerMeterConnectionStates.Connected;

                        var message = new BroadcastDataMessage(antParcel);
                        var deviceId = message.ExtendedData.ChannelId.DeviceNumber;
                        var data = message.GetMessageContent();
                        // The page number is read from index 1 of the message content; the full
                        // array, including that byte, is what the deserializers and waiters
                        // receive.
                        var pageNumber = data[1];

                        // Waiters see every page before decoding, including page numbers that the
                        // switch below does not handle.
                        OnDataPageReceived?.Invoke(pageNumber, data);
                        Logger.TraceFn("messageType", messageType, "DeviceId", deviceId, "PageNumber", pageNumber.ToString("X").PadLeft(2, '0'));

                        switch (pageNumber)
                        {
                            case PageNumbers.ManufacturerIdenfitication:
                                {
                                    var parsedData = ManufacturerDataDeserializer.Deserialize(data);
                                    // Manufacturer data is only stored on the shared DeviceInfo
                                    // and logged; no Subject publishes it.
                                    AntDevice.Manufacturer = ManufacturerDataDeserializer.GetManufacturer(parsedData);
                                    LogPageData("MANUFACTURER_IDENTIFICATION", parsedData);
                                    break;
                                }
                            case PageNumbers.BatteryStatus:
                                {
                                    var parsedData = BatteryStatusDeserializer.Deserialize(data);
                                    LogPageData("BATTERY_STATUS", parsedData);
                                    BatteryStatusObservable.OnNext(parsedData);
                                    // ChargeLevel is written to AntDevice after subscribers have
                                    // received the page, so a subscriber reading AntDevice during
                                    // OnNext still sees the previous level.
                                    AntDevice.ChargeLevel = parsedData.ChargeLevel;
                                    break;
                                }
                            case PageNumbers.ProductInformation:
                                {
                                    var parsedData = ProductInformationDeserializer.Deserialize(data);
                                    LogPageData("PRODUCT_INFORMATION", parsedData);
                                    ProductInformationObservable.OnNext(parsedData);
                                    break;
                                }
                            case PageNumbers.LeftForceAngle:
                                {
                                    // Left and right pages share one deserializer and one Subject;
                                    // only the SensorPosition argument differs.
                                    var parsedData = ForceAngleDeserializer.Deserialize(SensorPosition.Left, data);
                                    LogPageData("LEFT_FORCE_ANGLE", parsedData);
                                    ForceAngleObservable.OnNext(parsedData);
                                    break;
                                }
                            case PageNumbers.RightForceAngle:
                                {
                                    var parsedData = ForceAngleDeserializer.Deserialize(SensorPosition.Right, data);
                                    LogPageData("RIGHT_FORCE_ANGLE", parsedData);
                                    ForceAngleObservable.OnNext(parsedData);
                                    break;
                                }
                            case PageNumbers.PedalPosition:
                                {
                                    var parsedData = PedalPositionDeserializer.Deserialize(data);
                                    LogPageData("PEDAL_POSITION", parsedData);
                                    PedalPositionObservable.OnNext(parsedData);
                                    break;
                                }
                            case PageNumbers.StandardCrankTorque:
                                {
                                    var parsedData = StandardCrankTorqueDeserializer.Deserialize(data);
                                    LogPageData("STANDARD_CRANK_TORQUE", parsedData);
                                    StandardCrankTorqueObservable.OnNext(parsedData);
                                    break;
                                }
                            case PageNumbers.TorqueEffectivenessAndPedalSmoothness:
                                {
                                    var parsedData = TorqueEffectivenessDeserializer.Deserialize(data);
                                    LogPageData("TORQUE_EFFECTIVENESS_AND_PEDALS_SMOOTHNESS", parsedData);
                                    TorqueEffectivenessObservable.OnNext(parsedData);
                                    break;
                                }
                            case PageNumbers.StandardPowerOnly:
                                {
                                    var parsedData = StandardPowerDeserializer.Deserialize(data);
                                    LogPageData("STANDARD_POWER_ONLY", parsedData);
                                    StandardPowerObservable.OnNext(parsedData);
                                    break;
                                }
                            // This page is dropped without decoding or logging, the same outcome
                            // as any page number not listed here.
                            case 0x11:
                                break;
                        }
                        break;
                    }

                case "ACKNOWLEDGED_DATA":
                    {
                        // Acknowledged data from the device is only traced, never decoded or
                        // published.
                        Logger.TraceFn("messageType", messageType);
                        break;
                    }

                case "CHANNEL_EVENT":
                    {
                        var message = new ChannelEventMessage(antParcel);
                        var eventCode = $"{message.EventCode}";
                        // Pending SendCommand handlers run before the switch below, so they see
                        // every transfer event whatever follows.
                        OnChannelEvent?.Invoke(eventCode);
                        Logger.TraceFn("messageType", messageType, "EventCode", eventCode);

                        switch (eventCode)
                        {
                            case "RX_FAIL_GO_TO_SEARCH":
                                {
                                    // Losing reception and a search timeout both return the state
                                    // to Searching; neither reaches Disconnected, which only the
                                    // constructor and Close set.
                                    ConnectionState = BikePowerMeterConnectionStates.Searching;
                                    break;
                                }
                            case "RX_SEARCH_TIMEOUT":
                                {
                                    ConnectionState = BikePowerMeterConnectionStates.Searching;
                                    break;
                                }
                            case "CHANNEL_CLOSED":
                                {
                                    // A closed channel is reopened at once; the null-conditional
                                    // skips this when AntChannel is null.
                                    AntChannel?.Open();
                                    break;
                                }
                        }

                        break;
                    }

                // These labels fall into default, where each of these message types is only
                // traced.
                case "ANT_VERSION":
                case "BURST_TRANSFER_DATA":
                case "CAPABILITIES":
                case "CHANNEL_ID":
                case "CHANNEL_RESPONSE":
                case "CHANNEL_STATUS":
                case "OTHER":
                case "SERIAL_NUMBER":
                default:
                    Logger.TraceFn("messageType", messageType);
                    break;
            }
        }

        protected override ExtendedAssignment GetExtendedAssignmentsForChannel()
        {
            // Returns a new ExtendedAssignment with nothing set on it.
            return new ExtendedAssignment();
        }


        /*******************************************************************************
         * ......Just for logging here
         */
        private void LogPageData(string pageName, object data)
        {
            // Reflects over the parsed record's fields and joins them as "name: value" pairs; the
            // output goes to Console, not to the class logger.
            var dataDescription = string.Join(", ", ReflectionUtil.FieldsToDictionary(data).Select(kvp => $"{kvp.Key}: {kvp.Value}"));
            Console.WriteLine($"PAGE/{pageName.ToUpper()} [ {dataDescription} ]");
        }
        /*
         *******************************************************************************/
    }
}
