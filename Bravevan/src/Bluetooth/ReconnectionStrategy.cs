/*
 * Turns a device's connection interruption into a reconnection attempt. The constructor subscribes
 * to the device, and each interruption runs the supplied strategy. The outcome is reported through
 * success or failure events until Dispose unsubscribes.
 */
using System;
using System.Threading.Tasks;
using Bravevan.Bluetooth.Errors;
using Bravevan.Logging;

namespace Bravevan.Bluetooth
{
    public class ReconnectionStrategy : IDisposable
    {
        static readonly ILogger Logger = ILoggerFactory.ForClass("bluetooth");

        /// <summary>
        /// Returns the reconnected device, or null to report that reconnection gave up without
        /// throwing.
        /// </summary>
        public delegate Task<IBluetoothDevice> StrategyImplementation(ConnectionInterruptedError connInterruptedError);

        public event Action<ConnectionInterruptedError> OnConnectionInterrupted;
        public event Action<ConnectionInterruptedError> OnReconnectionFailed;
        public event Action<IBluetoothDevice> OnReconnectionSuccess;

        readonly IBluetoothDevice _device;
        readonly StrategyImplementation _strategyImplementation;

        public ReconnectionStrategy(IBluetoothDevice device, StrategyImplementation strategyImplementation)
        {
            _device = device ?? throw new ArgumentNullException(nameof(device));
            _strategyImplementation = strategyImplementation ?? throw new ArgumentNullException(nameof(strategyImplementation));
            device.OnConnectionInterrupted += HandleConnectionInterruption;
        }

        async void HandleConnectionInterruption(ConnectionInterruptedError connInterruptedError)
        {
            try
            {
                // Raised before the strategy is awaited, so listeners learn of the interruption
                // before any outcome.
                OnConnectionInterrupted?.Invoke(connInterruptedError);
                var newDevice = await _strategyImplementation(connInterruptedError);
                if (newDevice == null)
                    OnReconnectionFailed?.Invoke(connInterruptedError);
                else
                    OnReconnectionSuccess?.Invoke(newDevice);
            }
            catch (Exception error)
            {
                // Anything thrown inside the try ends here and is reported as a failure carrying
                // the original interruption error. That covers the strategy and also subscribers
                // to the events raised there.
                Logger.Warning("Bluetooth reconnection failed!");
                Logger.Warning(error);
                OnReconnectionFailed?.Invoke(connInterruptedError);
            }
        }

        public void Dispose()
        {
            _device.OnConnectionInterrupted -= HandleConnectionInterruption;
        }
    }
}
