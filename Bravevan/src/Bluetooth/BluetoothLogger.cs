/*
 * Turns Bluetooth events (adapter state, scan, connection, discovery and characteristic traffic)
 * into call-style trace strings such as Device.Connected(name, id). Nothing is written unless
 * IsEnabled is switched on, and it starts off.
 */
using System;
using Bravevan.Logging;

namespace Bravevan.Bluetooth
{
    public static class BluetoothLogger
    {
        static readonly ILogger Logger = ILoggerFactory.ForClass();

        /// <summary>
        /// This is one global switch shared by every caller. Log checks it on each call, so
        /// toggling it takes effect at once.
        /// </summary>
        public static bool IsEnabled { get; set; } = false;

        static void Log(string message)
        {
            if (IsEnabled)
                Logger.Trace(message);
        }

        public static void LogBluetoothStateChanged(bool isTurnedOn) => Log($"BluetoothState(isTurnedOn={isTurnedOn})");
        /// <summary>
        /// Payloads are formatted by Print, so writing bytes 0x01, 0xAB logs
        /// Characteristic.Write(name, uuid, 01-AB).
        /// </summary>
        public static void LogCharacteristicWrite(string deviceName, string characteristicUuid, byte[] value) => Log($"Characteristic.Write({deviceName}, {characteristicUuid}, {Print(value)})");
        public static void LogCharacteristicUpdated(string deviceName, string characteristicUuid, byte[] value) => Log($"Characteristic.Notify({deviceName}, {characteristicUuid}, {Print(value)})");
        public static void LogDeviceDiscovered(string deviceName, string deviceIdentifier) => Log($"Scan.Discovered({deviceName}, {deviceIdentifier})");
        public static void LogDeviceLost(string deviceName, string deviceIdentifier) => Log($"Scan.Lost({deviceName}, {deviceIdentifier})");
        public static void LogDeviceConnected(string deviceName, string deviceIdentifier) => Log($"Device.Connected({deviceName}, {deviceIdentifier})");
        public static void LogDeviceDisconnected(string deviceName, string deviceIdentifier) => Log($"Device.Disconnected({deviceName}, {deviceIdentifier})");
        public static void LogServiceDiscovered(string deviceName, string serviceUuid) => Log($"Device.ServiceDiscovered({deviceName}, {serviceUuid})");
        public static void LogCharacteristicDiscovered(string deviceName, string characteristicUuid) => Log($"Device.CharacteristicDiscovered({deviceName}, {characteristicUuid})");

        /// <summary>
        /// A null payload prints as the word null. Otherwise BitConverter gives upper-case hex
        /// pairs joined by hyphens.
        /// </summary>
        static string Print(byte[] value)
        {
            if (value == null)
                return "null";

            return BitConverter.ToString(value);
        }
    }
}
