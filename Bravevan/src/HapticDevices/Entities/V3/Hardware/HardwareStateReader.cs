/*
 * Reads the wearable's hardware status. ReadState sends GetWearableInfo through
 * DeviceConfigurations, waits for the reply, and decodes a 16-bit status word from reply bytes 3
 * and 4. The top bit gives the charger state. Each component in HardwareComponent.All is tested
 * against the word, using the component's own enum value as a bit mask.
 */
using System.Linq;
using System.Threading.Tasks;
using Bravevan.HapticDevices.Entities.V3.Configs;
using Bravevan.Util.ByteArray;

namespace Bravevan.HapticDevices.Entities.V3.Hardware
{
    public class HardwareStateReader
    {
        #region Constants

        /// <summary>
        /// The top bit of the status word, 0x8000.
        /// </summary>
        private const int ChargerConnectionBitMask = 0b1000000000000000;

        #endregion


        #region Constructor

        internal HardwareStateReader(DeviceConfigurations configurationsManager)
        {
            ConfigurationsManager = configurationsManager;
        }

        #endregion

        #region State reading

        public async Task<HardwareState> ReadState()
        {
            var bytes = await ConfigurationsManager.SendCommandWaitForValue(Commands.GetWearableInfo);
            return Deserialize(bytes);
        }

        #endregion

        #region Deserialization

        private HardwareState Deserialize(byte[] bytes)
        {
            // A reply shorter than five bytes throws IndexOutOfRangeException out of ReadState.
            var stateMask =
                Serializer.DeserializeUInt16(new[] {bytes[3], bytes[4]});

            var chargerConnected = (stateMask & ChargerConnectionBitMask) == ChargerConnectionBitMask;
            var components = HardwareComponent.All.Select(DeserializeComponent(stateMask));

            return new HardwareState(components, chargerConnected);
        }

        /// <summary>
        /// Returns a closure over the status word so that Select can apply it to each component. A
        /// component counts as functional only when every bit of its enum value is set. For a value
        /// of 0x0004, a word of 0x8005 marks it functional and the charger connected, while 0x8001
        /// marks it not functional.
        /// </summary>
        private static System.Func<HardwareComponents, HardwareComponent> DeserializeComponent(ushort stateMask) =>
            component =>
            {
                var nativeComponent = (int) component;
                var isFunctional = (stateMask & nativeComponent) == nativeComponent;

                return new HardwareComponent(component, isFunctional);
            };

        #endregion

        #region Private members

        private readonly DeviceConfigurations ConfigurationsManager;

        #endregion


        private static readonly ByteSerializer Serializer = SelbeVan.HapticDevices.WearableUtil.Serializer;
    }
}
