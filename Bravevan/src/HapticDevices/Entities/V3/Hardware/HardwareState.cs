/*
 * Snapshot of the wearable's hardware status: whether the charger is connected, plus the health of
 * each component, with a multi-line text form for logs.
 */
using System.Collections.Generic;
using System.Linq;

namespace Bravevan.HapticDevices.Entities.V3.Hardware
{
    public class HardwareState
    {
        public bool ChargerIsConnected { get; }

        public HardwareComponent[] Components { get; }

        internal HardwareState(IEnumerable<HardwareComponent> components, bool chargerIsConnected)
        {
            // ToArray runs the caller's sequence once, here, so later reads never re-evaluate it.
            Components = components.ToArray();
            ChargerIsConnected = chargerIsConnected;
        }

        public override string ToString() =>
            $"HardwareState:{string.Join("", Components.Select(PrintComponent))}";

        /// <summary>
        /// Each component goes on its own tab-indented line, for example Eda (True).
        /// </summary>
        private static string PrintComponent(HardwareComponent component)
            => $"\n\t{component.Component} ({component.IsFunctional})";
    }
}
