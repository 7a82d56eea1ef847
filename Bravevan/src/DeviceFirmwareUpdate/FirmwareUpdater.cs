/*
 * Starts a firmware update of a device from a local zip and returns the trackable process.
 */
using System.Threading;
using Bravevan.Bluetooth;
using Bravevan.DeviceFirmwareUpdate.Entities;

namespace Bravevan.DeviceFirmwareUpdate
{
    public abstract class FirmwareUpdater
    {
        public abstract FirmwareUpdateProcess Start(IBluetoothDevice device, string pathToLocalZip, CancellationToken abortToken);
    }
}
