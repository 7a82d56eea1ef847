/*
 * Keeps the ordered list of enabled backgrounding capabilities and calls the subclass hooks on
 * each change. The list is updated before the hook runs, so inside OnCapabilityEnabled or
 * OnCapabilityDisabled it already reflects the new state. A hook failure undoes the list change
 * and rethrows.
 */
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Bravevan.Backgrounding
{
    public abstract class IBackgroundingManager
    {
        readonly List<BackgroundingCapabilities> _enabledCapabilities = new List<BackgroundingCapabilities>();

        public IReadOnlyList<BackgroundingCapabilities> EnabledCapabilities => _enabledCapabilities;

        public async Task EnableCapability(BackgroundingCapabilities capability)
        {
            //don't add previously enabled
            if (!_enabledCapabilities.Contains(capability))
            {
                _enabledCapabilities.Add(capability);

                try
                {
                    await OnCapabilityEnabled(capability);
                }
                //if the operation failed, remove capability from list.
                catch
                {
                    _enabledCapabilities.Remove(capability);
                    throw;
                }
            }
        }

        public async Task DisableCapability(BackgroundingCapabilities capability)
        {
            //don't remove previously disabled
            if (_enabledCapabilities.Contains(capability))
            {
                _enabledCapabilities.Remove(capability);

                try
                {
                    await OnCapabilityDisabled(capability);
                }
                //if the operation failed, add capability back to list.
                catch
                {
                    // The restored capability goes to the end of the list, so a failed disable can
                    // change the order of EnabledCapabilities. For example, with [A, B], a failed
                    // disable of A leaves [B, A].
                    _enabledCapabilities.Add(capability);
                    throw;
                }
            }
        }

        protected abstract Task OnCapabilityEnabled(BackgroundingCapabilities capability);

        protected abstract Task OnCapabilityDisabled(BackgroundingCapabilities capability);
    }
}
