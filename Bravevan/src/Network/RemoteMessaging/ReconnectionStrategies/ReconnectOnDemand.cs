/*
 * Strategy that waits for an outside caller to trigger each attempt. ReconnectionStrategyImpl
 * stores the interruption and token and returns a pending task. TryReconnectingNow must only be
 * called while that task is pending. It makes one reconnect attempt and resolves the task true on
 * success, or false on cancellation or a failed last try.
 */
namespace Bravevan.Network.RemoteMessaging.ReconnectionStrategies
{
    using System.Threading;
    using System.Threading.Tasks;
    using Bravevan.Logging;
    using Bravevan.Types;

    public class ReconnectOnDemand : ReconnectionStrategy
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass("network");

        private ConnectionInterruptedError ConnInterruptedError;

        private CancellationToken _cancellationToken;
        
        private TaskCompletionSource<bool> ReconnectionTCS;

        public async Task TryReconnectingNow(bool isLastTry)
        {
            if (ReconnectionTCS == null || ReconnectionTCS.Task.IsCompleted)
                throw new BaseError("Connection doesn't seem to be disconnected.");

            try
            {
                await ConnInterruptedError.TryToReconnect(_cancellationToken);
                ReconnectionTCS.TrySetResult(true);
            }
            catch (System.OperationCanceledException)
            {
                // Only cancellation of this strategy's own token resolves false; a cancellation
                // from anywhere else propagates to the caller.
                if (_cancellationToken.IsCancellationRequested)
                    ReconnectionTCS.TrySetResult(false);
                else
                    throw;
            }
            catch (System.Exception error)
            {
                Logger.Error(error);
                // Earlier failures leave the task pending so the caller can try again.
                if (isLastTry)
                    ReconnectionTCS.TrySetResult(false);
            }
        }
        
        protected override Task<bool> ReconnectionStrategyImpl(ConnectionInterruptedError connInterruptedError, CancellationToken ct)
        {
            this.ConnInterruptedError = connInterruptedError;
            this._cancellationToken = ct;
            this.ReconnectionTCS = new TaskCompletionSource<bool>();
            ct.Register(() => ReconnectionTCS.TrySetResult(false));
            return ReconnectionTCS.Task;
        }
    }
}
