// Device stand-ins: the devices a run or a test puts in range of the phone, by kind and id, until it unregisters them.
using System;

namespace DeviceStandIns
{
    public static class Devices
    {
        /// <summary>
        /// Registers a device of a kind: "v3" (a BriveLia V3 wristband, id: its device id), "v4" (a BriveLia V4, id: the
        /// last digits of its chip id), "renridor" (the heart-rate strap, id: its device id) or "power-meter" (an ANT+
        /// bike power meter, id: its device number).
        /// </summary>
        public static Device Register(string kind, string id)
        {
            Device device = kind switch
            {
                "v3" => new V3Wearable(id),
                "v4" => new V4Wearable(id),
                "renridor" => new RenridorStrap(id),
                "power-meter" => new PowerMeter(id),
                _ => throw new ArgumentException($"No device of kind '{kind}': v3, v4, renridor or power-meter.", nameof(kind))
            };
            device.Start();
            return device;
        }

        /// <summary>
        /// The device goes out of range.
        /// </summary>
        public static void Unregister(Device device) => device.Stop();
    }

    public abstract class Device
    {
        protected Device(string id) => Id = id;

        public string Id { get; }

        internal abstract void Start();

        internal abstract void Stop();
    }

    /// <summary>
    /// The time a device keeps: it runs with this machine's clock from where an app set it, and a run or a test may
    /// move it on.
    /// </summary>
    public sealed class DeviceClock
    {
        private TimeSpan Offset;

        public DateTime UtcNow => DateTime.UtcNow + Offset;

        public void Set(DateTime utc) => Offset = utc - DateTime.UtcNow;

        public void Advance(TimeSpan time) => Offset += time;
    }
}
