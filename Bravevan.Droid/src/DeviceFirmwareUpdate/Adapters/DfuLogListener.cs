/*
 * Forwards the DFU library's log messages to this app's logger at trace level, prefixed with the
 * numeric level; the device address is dropped.
 */
using Bravevan.Logging;
using Laerdal.Dfu.Droid;

namespace Bravevan.Droid.DeviceFirmwareUpdate.Adapters
{
    public class DfuLogListener : Java.Lang.Object, IDfuLogListener
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();

        public void OnLogEvent(string deviceAddress, int level, string message)
        {
            Logger.TraceFn($"({level}) : {message}");
        }
    }
}
