/*
 * Pairs a hardware component with whether the wearable reports it as functional. All fixes which
 * components are reported and in what order.
 */
namespace Bravevan.HapticDevices.Entities.V3.Hardware
{
    public class HardwareComponent
    {
        /// <summary>
        /// HardwareStateReader builds one entry for each of these ten members, in this order, so a
        /// component left out of this list is never reported.
        /// </summary>
        public static readonly HardwareComponents[] All =
        {
            HardwareComponents.PowerManagementChip,
            HardwareComponents.Buttons,
            HardwareComponents.HapticDriver,
            HardwareComponents.Memory,
            HardwareComponents.HeartRate,
            HardwareComponents.Eda,
            HardwareComponents.SkinTemperature1,
            HardwareComponents.SkinTemperature2,
            HardwareComponents.Environment,
            HardwareComponents.Motion
        };

        public bool IsFunctional { get; }

        public HardwareComponents Component { get; }

        internal HardwareComponent(HardwareComponents component, bool isFunctional)
        {
            Component = component;
            IsFunctional = isFunctional;
        }
    }
}
