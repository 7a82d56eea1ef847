/*
 * Composite strategy that runs its added strategies one after another in the order they were
 * added. It returns true at the first one that reconnects, and false once all fail or the chain is
 * cancelled.
 */
namespace Bravevan.Network.RemoteMessaging.ReconnectionStrategies
{
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    
    public class ReconnectionStrategyChain : ReconnectionStrategy
    {
        private readonly List<ReconnectionStrategy> _reconnectionStrategies = new List<ReconnectionStrategy>();
        
        public void Add(ReconnectionStrategy strategy)
        {
            _reconnectionStrategies.Add(strategy);
        }

        protected override async Task<bool> ReconnectionStrategyImpl(ConnectionInterruptedError connInterruptedError, CancellationToken ct)
        {
            var currentStrategyIndex = 0;
            
            // An empty chain skips the loop and fails.
            while (!ct.IsCancellationRequested && currentStrategyIndex < _reconnectionStrategies.Count)
            {
                var currentStrategy = _reconnectionStrategies[currentStrategyIndex];
                // Forwards cancellation of the chain's token to the running child, whose own
                // handling uses a separate token from its own source.
                ct.Register(() => currentStrategy.Cancel());
                
                var wasReconnectionSuccessfull = await currentStrategy.HandleConnectionInterruption(connInterruptedError);
                if (wasReconnectionSuccessfull)
                    return true;

                currentStrategyIndex += 1;
            }

            return false;
        }
    }
}
