/*
 * Strategy that retries the connection up to RetryCount times, each attempt bounded by a timeout
 * and followed by a 200 ms pause when it fails. It returns true on the first success and false
 * when attempts run out or the strategy token is cancelled; a RetryCount of zero fails without
 * trying.
 */
namespace Bravevan.Network.RemoteMessaging.ReconnectionStrategies
{
    using System;
    using Bravevan.Logging;
    using Bravevan.Util.Threading;
    using System.Threading;
    using System.Threading.Tasks;
    using Bravevan.Types;

    public class TryToReconnect : ReconnectionStrategy
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass("remote-messaging", "network");

        public uint RetryCount { get; }
        public TimeSpan RetryTimeout { get; }
        private static readonly TimeSpan RetryInterval = TimeSpan.FromMilliseconds(200);
        
        public TryToReconnect(uint retryCount, TimeSpan retryTimeout)
        {
            RetryCount = retryCount;
            RetryTimeout = retryTimeout;
        }

        
        protected override async Task<bool> ReconnectionStrategyImpl(ConnectionInterruptedError connInterruptedError, CancellationToken ct)
        {
            for (var retryCount = this.RetryCount;
                 retryCount > 0 && !ct.IsCancellationRequested;
                 retryCount--)
            {
                // The per-attempt limit subtracts the pause, so an attempt plus its pause roughly
                // match RetryTimeout: with 5 s, each attempt gets 4.8 s, then a 200 ms delay.
                var timeoutSource = new CancellationTokenSource(RetryTimeout.Subtract(RetryInterval));
                
                try
                {
                    Logger.Debug($"Retrying to connect!");
                    await connInterruptedError.TryToReconnect(ct.MergeWith(timeoutSource.Token));
                    Logger.Debug($"Reconnected!");
                    return true;
                }
                catch (ConnectionDeniedError connDeniedError)
                {
                    // Denied connections are logged as warnings and retried after the pause, like
                    // unexpected errors below.
                    Logger.Warning(connDeniedError);
                    await Task.Delay(TryToReconnect.RetryInterval);
                }
                catch (OperationCanceledException)
                {
                    // A cancellation without strategy cancellation, such as the per-attempt
                    // timeout, counts as one failed attempt; only strategy cancellation ends the
                    // loop early.
                    if (ct.IsCancellationRequested)
                        return false;
                    
                    await Task.Delay(TryToReconnect.RetryInterval);
                }
                catch (Exception unknownError)
                {
                    Logger.Error(new UnexpectedError(unknownError));
                    await Task.Delay(TryToReconnect.RetryInterval);
                }
            }

            return false;
        }
    }
}
