/*
 * Controls a device's four button lights through one Bluetooth characteristic. Every public call
 * builds a LightsState and writes its three-byte encoding with SetState. The LightInfo fields name
 * the lights that callers pass in.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Bravevan.Bluetooth;
using Bravevan.Logging;

namespace Bravevan.HapticDevices.Entities.V3.Lights
{
    public class ButtonLights
    {
        public readonly LightInfo[] All;
        public const string CharacteristicUUID = "00001125-1212-EFDE-1123-785FEABCD123";

        IBluetoothCharacteristic LightsCharacteristic { get; }

        /// <summary>
        /// The ids are bit positions in the state byte. Yellow takes bit 2 and Green takes bit 3,
        /// so the ids do not follow the declaration order.
        /// </summary>
        public readonly LightInfo Red = new LightInfo(0, Colors.Red, Positions.Left);
        public readonly LightInfo Blue = new LightInfo(1, Colors.Blue, Positions.Top);
        public readonly LightInfo Green = new LightInfo(3, Colors.Green, Positions.Bottom);
        public readonly LightInfo Yellow = new LightInfo(2, Colors.Yellow, Positions.Right);

        internal ButtonLights(IBluetoothCharacteristic lightsCharacteristic)
        {
            // Red, Green, Blue, Yellow gives ids 0, 3, 1, 2. TurnOn with no argument sets all four
            // low bits.
            All = new[] { Red, Green, Blue, Yellow };
            // The constructor rejects the characteristic only when it is neither writable nor
            // readable.
            if (!lightsCharacteristic.IsWritable && !lightsCharacteristic.IsReadable)
                throw new Exception("Lights characteristic should be writable and readable");
            LightsCharacteristic = lightsCharacteristic;
        }

        /// <summary>
        /// Nothing here updates IsOn on the LightInfo objects. The written byte depends only on
        /// which lights are listed in the state.
        /// </summary>
        public Task SetState(LightsState state) =>
            LightsCharacteristic.Write(state.ToBytes());

        public Task TurnOn()
            => SetState(new LightsState { LightsToTurnOn = All });

        /// <summary>
        /// An empty array produces a state byte with none of the four light bits set.
        /// </summary>
        public Task TurnOff()
            => SetState(new LightsState { LightsToTurnOn = new LightInfo[0] });

        /// <summary>
        /// The sequence is enumerated once by ToArray. A null argument throws before anything is
        /// written.
        /// </summary>
        public Task TurnOn(IEnumerable<LightInfo> lightsToTurnOn)
        {
            return SetState(new LightsState()
            {
                LightsToTurnOn = lightsToTurnOn.ToArray(),
            });
        }
    }
}
