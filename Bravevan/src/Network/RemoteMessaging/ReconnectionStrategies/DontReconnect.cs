/*
 * Strategy that gives up at once: it reports failure without any attempt, so the base class raises
 * OnReconnectionFailed straight away.
 */
namespace Bravevan.Network.RemoteMessaging.ReconnectionStrategies
{
    using System.Threading;
    using System.Threading.Tasks;
    
    public class DontReconnect : ReconnectionStrategy
    {
        protected override Task<bool> ReconnectionStrategyImpl(ConnectionInterruptedError connInterruptedError, CancellationToken ct)
        {
            return Task.FromResult(false);
        }
    }
}
