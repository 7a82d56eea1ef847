/*
 * Adapts the DFU library's progress callbacks onto one DroidFirmwareUpdateProcess. Percent updates
 * and errors are forwarded through the process's raise methods. Each lifecycle callback sets the
 * process Status to a matching DfuProcessStatus value. DroidFirmwareUpdater registers the listener
 * before the update starts and unregisters it when the process's task ends.
 */
using Bravevan.DeviceFirmwareUpdate.Entities;
using Bravevan.Droid.DeviceFirmwareUpdate.Entities;
using Laerdal.Dfu.Droid;

namespace Bravevan.Droid.DeviceFirmwareUpdate.Adapters
{
    internal class DfuProgressListener : DfuProgressListenerAdapter
    {
        public DroidFirmwareUpdateProcess DfuProcess { get; }

        internal DfuProgressListener(DroidFirmwareUpdateProcess dfuProcess)
        {
            DfuProcess = dfuProcess;
        }

        public override void OnProgressChanged(
            string deviceAddress, int percent, float speed, float avgSpeed,
            int currentPart, int partsTotal)
        {
            // Only percent is forwarded; speed, average speed and the part counts are dropped.
            base.OnProgressChanged(deviceAddress, percent, speed, avgSpeed, currentPart, partsTotal);
            DfuProcess.RaiseOnProgressEvent(percent);
        }

        public override void OnError(string deviceAddress, int errorNumber, int errorType, string errorMessage)
        {
            base.OnError(deviceAddress, errorNumber, errorType, errorMessage);
            // The library's error number and message become a DroidDfuError whose text names the
            // error category.
            DfuProcess.RaisonOnError(new DroidDfuError(errorNumber, errorMessage));
        }

        /// <summary>
        /// Each callback below replaces Status outright and no order is enforced, so Status
        /// reflects whichever callback ran last.
        /// </summary>
        public override void OnDeviceConnecting(string device)
        {
            DfuProcess.Status = DfuProcessStatus.Connecting;
        }

        public override void OnDeviceConnected(string device)
        {
            DfuProcess.Status = DfuProcessStatus.Connected;
        }

        /// <summary>
        /// Enabling DFU mode and the process starting both map to Starting, so subscribers see no
        /// change between the two steps.
        /// </summary>
        public override void OnEnablingDfuMode(string device)
        {
            DfuProcess.Status = DfuProcessStatus.Starting;
        }

        public override void OnDfuProcessStarting(string device)
        {
            DfuProcess.Status = DfuProcessStatus.Starting;
        }

        public override void OnDfuProcessStarted(string device)
        {
            DfuProcess.Status = DfuProcessStatus.InProgress;
        }

        public override void OnDfuCompleted(string device)
        {
            DfuProcess.Status = DfuProcessStatus.Completed;
        }

        public override void OnFirmwareValidating(string device)
        {
            DfuProcess.Status = DfuProcessStatus.Validating;
        }

        public override void OnDeviceDisconnecting(string device)
        {
            DfuProcess.Status = DfuProcessStatus.Disconnecting;
        }

        public override void OnDeviceDisconnected(string device)
        {
            DfuProcess.Status = DfuProcessStatus.Disconnected;
        }

        public override void OnDfuAborted(string device)
        {
            DfuProcess.Status = DfuProcessStatus.Aborted;
        }
    }
}
