// Stand-in for the Java side of the ANT radio: the ANT Radio Service app with its channels, and the ANT devices in
// range that broadcast data pages and take acknowledged data on them. The classes marked [JavaClass] are what the
// binding AntPlusLibrary.Droid reaches; AntRadio and AntDevice are how a run or a test plays the radio and devices.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Java.Interop;

namespace JavaSideFakes.Ant
{
    /// <summary>
    /// The phone's ANT radio with the ANT Radio Service installed; there is none until a run or test installs one.
    /// </summary>
    public sealed class AntRadio
    {
        private readonly object Lock = new object();
        private readonly List<AntChannel> Acquired = new List<AntChannel>();
        private readonly List<AntDevice> InRange = new List<AntDevice>();

        private AntRadio(int channels)
        {
            Channels = channels;
            Binder = new AntServiceBinder(this);
        }

        public static AntRadio Installed { get; private set; }

        public static AntRadio Install(int channels = 8) => Installed = new AntRadio(channels);

        public static void Uninstall() => Installed = null;

        public int Channels { get; }

        public bool LegacyInterfaceInUse { get; set; }

        public int ChannelsAvailable
        {
            get { lock (Lock) return Channels - Acquired.Count; }
        }

        public IReadOnlyList<AntChannel> AcquiredChannels
        {
            get { lock (Lock) return Acquired.ToList(); }
        }

        /// <summary>
        /// The adapter-wide library setting: received data carries the sender's channel ID.
        /// </summary>
        public bool ChannelIdOutput { get; internal set; }

        internal AntServiceBinder Binder { get; }

        /// <summary>
        /// A device comes in range, sending on the given RF frequency (MHz above 2400).
        /// </summary>
        public AntDevice AddDevice(int deviceNumber, int deviceType = 0, int transmissionType = 0, int rfFrequency = 57)
        {
            var device = new AntDevice(this, deviceNumber, deviceType, transmissionType, rfFrequency);
            lock (Lock)
                InRange.Add(device);
            return device;
        }

        public void RemoveDevice(AntDevice device)
        {
            lock (Lock)
                InRange.Remove(device);
        }

        internal AntChannel Acquire(bool backgroundScanning)
        {
            lock (Lock)
            {
                if (Acquired.Count >= Channels)
                    throw new JavaException("com/evralix/ant/channel/ChannelNotAvailableException", "All channels are in use.");
                var number = Enumerable.Range(0, Channels).First(n => Acquired.All(c => c.Number != n));
                var channel = new AntChannel(this, number, backgroundScanning);
                Acquired.Add(channel);
                return channel;
            }
        }

        internal void Release(AntChannel channel)
        {
            lock (Lock)
                Acquired.Remove(channel);
        }

        internal IEnumerable<AntChannel> ChannelsHearing(AntDevice device)
        {
            lock (Lock)
                return Acquired.Where(c => c.Hears(device)).ToList();
        }

        internal IEnumerable<AntDevice> DevicesHeardBy(AntChannel channel)
        {
            lock (Lock)
                return InRange.Where(channel.Hears).ToList();
        }
    }

    /// <summary>
    /// An ANT device in range of the radio, such as a bike power meter.
    /// </summary>
    public sealed class AntDevice
    {
        private readonly AntRadio Radio;

        internal AntDevice(AntRadio radio, int deviceNumber, int deviceType, int transmissionType, int rfFrequency)
        {
            Radio = radio;
            DeviceNumber = deviceNumber;
            DeviceType = deviceType;
            TransmissionType = transmissionType;
            RfFrequency = rfFrequency;
        }

        public int DeviceNumber { get; }

        public int DeviceType { get; }

        public int TransmissionType { get; }

        public int RfFrequency { get; }

        /// <summary>
        /// Whether the device acknowledges the data sent to it; if not, the sender's transfer fails.
        /// </summary>
        public bool AcknowledgesData { get; set; } = true;

        /// <summary>
        /// Acknowledged data that a channel sent to this device (8 bytes each).
        /// </summary>
        public event Action<byte[]> OnAcknowledgedData;

        /// <summary>
        /// Broadcasts one data page: its page number and the 7 bytes after it. Every open channel that hears the
        /// device receives it as BROADCAST_DATA, whose content is the channel number followed by the 8 data bytes.
        /// </summary>
        public void Broadcast(byte pageNumber, params byte[] payload)
        {
            var data = new byte[8];
            data[0] = pageNumber;
            Array.Copy(payload, 0, data, 1, Math.Min(payload.Length, 7));
            foreach (var channel in Radio.ChannelsHearing(this))
                channel.Receive("BROADCAST_DATA", new AntMessageParcel(new[] { (byte)channel.Number }.Concat(data).ToArray(), Radio.ChannelIdOutput ? new ChannelId(DeviceNumber, DeviceType, TransmissionType) : null, null));
        }

        internal bool Take(byte[] data)
        {
            if (AcknowledgesData)
                OnAcknowledgedData?.Invoke(data);
            return AcknowledgesData;
        }
    }

    /// <summary>
    /// The binder that the ANT Radio Service hands to a client that binds to it.
    /// </summary>
    internal sealed class AntServiceBinder : Android.OS.Binder
    {
        public AntServiceBinder(AntRadio radio) => Radio = radio;

        public AntRadio Radio { get; }
    }

    [JavaClass("com/evralix/ant/AntService")]
    internal sealed class AntService
    {
        private readonly AntRadio Radio;

        public AntService(object binder) => Radio = ((AntServiceBinder)binder).Radio;

        /// <summary>
        /// Binds the client to the ANT Radio Service: false if it is not installed; else the connection hears of
        /// the service later, as Android calls it back from its main loop.
        /// </summary>
        public static bool bindService(object context, object connection)
        {
            var radio = AntRadio.Installed;
            if (radio == null)
                return false;
            Task.Run(() => JavaSide.Call(connection, "onServiceConnected.(Landroid/content/ComponentName;Landroid/os/IBinder;)V",
                new Android.Content.ComponentName("com.evralix.ant.service", "com.evralix.ant.service.AntRadioService"), radio.Binder));
            return true;
        }

        public AntChannelProvider getChannelProvider() => new AntChannelProvider(Radio.Binder);
    }

    [JavaClass("com/evralix/ant/channel/AntChannelProvider")]
    internal sealed class AntChannelProvider
    {
        private readonly AntRadio Radio;

        public AntChannelProvider(object binder) => Radio = ((AntServiceBinder)binder).Radio;

        public int getNumChannelsAvailable() => Radio.ChannelsAvailable;

        public int getNumChannelsAvailable(Capabilities capabilities) => Radio.ChannelsAvailable;

        public bool isLegacyInterfaceInUse() => Radio.LegacyInterfaceInUse;

        public AntChannel acquireChannel(object context, object network, Capabilities capabilities)
            => Radio.Acquire(capabilities.BackgroundScanning);
    }

    [JavaClass("com/evralix/ant/channel/Capabilities")]
    internal sealed class Capabilities
    {
        internal bool BackgroundScanning { get; private set; }

        public void supportBackgroundScanning(bool supported) => BackgroundScanning = supported;

        public bool hasBackgroundScanning() => BackgroundScanning;
    }

    /// <summary>
    /// One acquired ANT channel: a client sets it up, opens it, and hears from it through its event handler.
    /// </summary>
    [JavaClass("com/evralix/ant/channel/AntChannel")]
    public sealed class AntChannel
    {
        private readonly AntRadio Radio;
        private object EventHandler;

        internal AntChannel(AntRadio radio, int number, bool backgroundScanningSupported)
        {
            Radio = radio;
            Number = number;
            BackgroundScanningSupported = backgroundScanningSupported;
        }

        public int Number { get; }

        public bool BackgroundScanningSupported { get; }

        public bool Assigned { get; private set; }

        public bool BackgroundScanning { get; private set; }

        internal ChannelId ChannelId { get; private set; } = new ChannelId(0, 0, 0);

        /// <summary>
        /// The message period in 1/32768 s.
        /// </summary>
        public int Period { get; private set; }

        public int RfFrequency { get; private set; }

        public bool IsOpen { get; private set; }

        public bool Released { get; private set; }

        public void setChannelEventHandler(object eventHandler) => EventHandler = eventHandler;

        public void setAdapterWideLibConfig(object libConfig) => Radio.ChannelIdOutput = ((LibConfig)libConfig).getEnableChannelIdOutput();

        public void assign(object channelType, object extendedAssignment)
        {
            Assigned = true;
            BackgroundScanning = extendedAssignment is ExtendedAssignment extended && extended.BackgroundScanning && BackgroundScanningSupported;
        }

        public void setChannelId(object channelId) => ChannelId = (ChannelId)channelId;

        public void setPeriod(int period) => Period = period;

        public void setRfFrequency(int rfFrequency) => RfFrequency = rfFrequency;

        public void open() => IsOpen = Assigned && !Released;

        public void release()
        {
            IsOpen = false;
            Released = true;
            Radio.Release(this);
        }

        public object requestChannelId() => new ChannelIdMessage(ChannelId);

        /// <summary>
        /// Sends 8 bytes to the device the channel hears, in its next message period; the channel then gets the
        /// event TRANSFER_TX_COMPLETED, or TRANSFER_TX_FAILED when no device acknowledged them.
        /// </summary>
        public void startSendAcknowledgedData(byte[] payload)
        {
            var data = payload.ToArray();
            Task.Delay(TimeSpan.FromSeconds(Period / 32768.0)).ContinueWith(_ =>
            {
                var device = Radio.DevicesHeardBy(this).FirstOrDefault();
                SendEvent(device != null && device.Take(data) ? "TRANSFER_TX_COMPLETED" : "TRANSFER_TX_FAILED");
            });
        }

        /// <summary>
        /// A channel event (RX_FAIL_GO_TO_SEARCH, RX_SEARCH_TIMEOUT, CHANNEL_CLOSED, TRANSFER_TX_COMPLETED, ...) reaches
        /// the channel's event handler.
        /// </summary>
        public void SendEvent(string eventCode)
        {
            if (eventCode == "CHANNEL_CLOSED")
                IsOpen = false;
            Receive("CHANNEL_EVENT", new AntMessageParcel(new[] { (byte)Number }, null, eventCode));
        }

        /// <summary>
        /// The channel is lost (the ANT chip was reset); its event handler hears of it.
        /// </summary>
        public void Die()
        {
            IsOpen = false;
            if (EventHandler != null)
                JavaSide.Call(EventHandler, "onChannelDeath.()V");
        }

        internal bool Hears(AntDevice device)
            => IsOpen && RfFrequency == device.RfFrequency
               && Matches(ChannelId.getDeviceNumber(), device.DeviceNumber)
               && Matches(ChannelId.getDeviceType(), device.DeviceType)
               && Matches(ChannelId.getTransmissionType(), device.TransmissionType);

        private static bool Matches(int wanted, int value) => wanted == 0 || wanted == value;

        internal void Receive(string messageType, AntMessageParcel parcel)
        {
            if (EventHandler != null)
                JavaSide.Call(EventHandler, "onReceiveMessage.(Lcom/evralix/ant/message/fromant/MessageFromAntType;Lcom/evralix/ant/message/ipc/AntMessageParcel;)V",
                    JavaSide.EnumConstant("com/evralix/ant/message/fromant/MessageFromAntType", messageType), parcel);
        }
    }

    [JavaClass("com/evralix/ant/message/ChannelId")]
    internal sealed class ChannelId
    {
        private readonly int DeviceNumber;
        private readonly int DeviceType;
        private readonly int TransmissionType;

        public ChannelId(int deviceNumber, int deviceType, int transmissionType)
        {
            DeviceNumber = deviceNumber;
            DeviceType = deviceType;
            TransmissionType = transmissionType;
        }

        public int getDeviceNumber() => DeviceNumber;

        public int getDeviceType() => DeviceType;

        public int getTransmissionType() => TransmissionType;

        public override string ToString() => $"Device number={DeviceNumber}, Device type={DeviceType}, Transmission type={TransmissionType}";
    }

    [JavaClass("com/evralix/ant/message/ExtendedAssignment")]
    internal sealed class ExtendedAssignment
    {
        internal bool BackgroundScanning { get; private set; }

        public void enableBackgroundScanning() => BackgroundScanning = true;
    }

    [JavaClass("com/evralix/ant/message/LibConfig")]
    internal sealed class LibConfig
    {
        private bool EnableChannelIdOutput;

        public bool getEnableChannelIdOutput() => EnableChannelIdOutput;

        public void setEnableChannelIdOutput(bool enable) => EnableChannelIdOutput = enable;
    }

    /// <summary>
    /// A message from the ANT chip as the service passes it to a client: its content, the sender's channel ID when
    /// channel ID output is on, and the event code of a channel event.
    /// </summary>
    [JavaClass("com/evralix/ant/message/ipc/AntMessageParcel")]
    internal sealed class AntMessageParcel
    {
        internal AntMessageParcel(byte[] content, ChannelId sender, string eventCode)
        {
            Content = content;
            Sender = sender;
            EventCode = eventCode;
        }

        internal byte[] Content { get; }

        internal ChannelId Sender { get; }

        internal string EventCode { get; }
    }

    [JavaClass("com/evralix/ant/message/fromant/BroadcastDataMessage")]
    internal sealed class BroadcastDataMessage
    {
        private readonly AntMessageParcel Parcel;

        public BroadcastDataMessage(AntMessageParcel parcel) => Parcel = parcel;

        public byte[] getMessageContent() => Parcel.Content.ToArray();

        public ExtendedData getExtendedData() => Parcel.Sender == null ? null : new ExtendedData(Parcel.Sender);
    }

    [JavaClass("com/evralix/ant/message/ExtendedData")]
    internal sealed class ExtendedData
    {
        private readonly ChannelId ChannelId;

        internal ExtendedData(ChannelId channelId) => ChannelId = channelId;

        public ChannelId getChannelId() => ChannelId;
    }

    [JavaClass("com/evralix/ant/message/fromant/ChannelEventMessage")]
    internal sealed class ChannelEventMessage
    {
        private readonly AntMessageParcel Parcel;

        public ChannelEventMessage(AntMessageParcel parcel) => Parcel = parcel;

        public byte[] getMessageContent() => Parcel.Content.ToArray();

        public object getEventCode() => JavaSide.EnumConstant("com/evralix/ant/message/EventCode", Parcel.EventCode);
    }

    [JavaClass("com/evralix/ant/message/fromant/ChannelIdMessage")]
    internal sealed class ChannelIdMessage
    {
        private readonly ChannelId ChannelId;

        internal ChannelIdMessage(ChannelId channelId) => ChannelId = channelId;

        public ChannelId getChannelId() => ChannelId;
    }
}
