/*
 * Base for reconnection strategies. HandleConnectionInterruption raises OnConnectionInterrupted,
 * then awaits the subclass's ReconnectionStrategyImpl with a token from a fresh cancellation
 * source. It then raises the success or the failure event and returns the outcome. Cancel signals
 * that source, so the running attempt sees its token cancelled.
 */
namespace Bravevan.Network.RemoteMessaging.ReconnectionStrategies
{
    using System;
    using System.Threading;
    using System.Threading.Tasks;
    using Bravevan.Logging;

    public abstract class ReconnectionStrategy
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass("network");
        
        public event Action OnConnectionInterrupted;
        public event Action<ConnectionInterruptedError> OnReconnectionFailed;
        public event Action<ConnectionInterruptedError> OnReconnectionSuccess;
        private CancellationTokenSource _cancellationTokenSource;

        public ReconnectionStrategy()
        {
            // Every instance starts with trace-logging handlers on all three events, so each event
            // is logged even when nothing else subscribes.
            OnConnectionInterrupted += () => Logger.Trace($"{this.GetType().Name}.OnConnectionInterrupted", "event");
            OnReconnectionSuccess += (ConnectionInterruptedError err) => Logger.Trace($"{this.GetType().Name}.OnReconnectionSuccess", "event");
            OnReconnectionFailed += (ConnectionInterruptedError err) => Logger.Trace($"{this.GetType().Name}.OnReconnectionFailed", "event");
        }

        
        public async Task<bool> HandleConnectionInterruption(ConnectionInterruptedError connInterruptedError)
        {
            // Replaced on each call, so Cancel only reaches the latest handling; before the first
            // call Cancel does nothing.
            _cancellationTokenSource = new CancellationTokenSource();
            OnConnectionInterrupted?.Invoke();
            
            var hasReconnected = await ReconnectionStrategyImpl(connInterruptedError, _cancellationTokenSource.Token);
            if (hasReconnected)
                OnReconnectionSuccess?.Invoke(connInterruptedError);
            else
                OnReconnectionFailed?.Invoke(connInterruptedError);

            return hasReconnected;
        }

        public void Cancel()
        {
            _cancellationTokenSource?.Cancel();
        }

        
        protected abstract Task<bool> ReconnectionStrategyImpl(ConnectionInterruptedError connInterruptedError, CancellationToken ct);
    }
}
