// Device stand-in for an ANT+ bike power meter: a device of the ANT radio's Java side that broadcasts power pages.
using System;
using System.Collections.Generic;
using System.Threading;
using JavaSideFakes.Ant;

namespace DeviceStandIns
{
    /// <summary>
    /// In range of the phone's ANT radio (installed if there is none) on the ANT+ frequency, it broadcasts a standard
    /// power page each message period (8182/32768 s) with its power, cadence and pedal balance; a page request (0x46) is
    /// answered with the page asked for, in place of the next power pages.
    /// </summary>
    public sealed class PowerMeter : Device
    {
        private const int BikePowerDeviceType = 11;
        private const int Period = 8182;

        private readonly object Lock = new object();
        private readonly Queue<(byte Page, byte[] Payload)> Answers = new Queue<(byte, byte[])>();
        private Timer Broadcasting;
        private byte EventCount;
        private ushort AccumulatedPower;

        public PowerMeter(string id) : base(id) { }

        public AntDevice AntDevice { get; private set; }

        public int Power { get; set; } = 250;

        public int Cadence { get; set; } = 90;

        /// <summary>
        /// The left pedal's share of the power, in percent.
        /// </summary>
        public int LeftBalance { get; set; } = 50;

        internal override void Start()
        {
            AntDevice = (AntRadio.Installed ?? AntRadio.Install()).AddDevice(int.Parse(Id), BikePowerDeviceType, 5);
            AntDevice.OnAcknowledgedData += OnAcknowledgedData;
            Broadcasting = new Timer(_ => Broadcast(), null, 0, Period * 1000 / 32768);
        }

        internal override void Stop()
        {
            Broadcasting.Dispose();
            AntRadio.Installed?.RemoveDevice(AntDevice);
        }

        private void Broadcast()
        {
            lock (Lock)
            {
                if (Answers.TryDequeue(out var answer))
                {
                    AntDevice.Broadcast(answer.Page, answer.Payload);
                    return;
                }
                EventCount++;
                AccumulatedPower += (ushort)Power;
                AntDevice.Broadcast(0x10, EventCount, (byte)LeftBalance, (byte)Cadence, (byte)AccumulatedPower, (byte)(AccumulatedPower >> 8), (byte)Power, (byte)(Power >> 8));
            }
        }

        /// <summary>
        /// A page request names the page in its byte 6 and how many times to send it in the low bits of byte 5; it
        /// knows its advanced capabilities 2 (none) and its manufacturer identification (development, model 1).
        /// </summary>
        private void OnAcknowledgedData(byte[] data)
        {
            if (data[0] != 0x46)
                return;
            byte[] payload = data[6] switch
            {
                0x02 => new byte[] { 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF, 0xFF },
                0x50 => new byte[] { 0xFF, 0xFF, 1, 0xFF, 0x00, 1, 0 },
                _ => null
            };
            lock (Lock)
                for (int i = 0; payload != null && i < Math.Max(1, data[5] & 0x7F); i++)
                    Answers.Enqueue((data[6], payload));
        }
    }
}
