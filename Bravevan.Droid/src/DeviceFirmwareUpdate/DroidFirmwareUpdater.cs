/*
 * Starts a firmware update of a Bluetooth device through the DFU library and returns a
 * DroidFirmwareUpdateProcess that reports on it. Start first checks that the zip is readable. It
 * then registers a progress listener bound to a new process and configures an initiator for the
 * device's MAC address. Next it starts DfuAndroidBackgroundService with the zip and ties the abort
 * token to the resulting controller.
 */
using System.Collections.Concurrent;
using System.Threading;
using Android;
using Android.App;
using Android.Content.PM;
using Bravevan.Bluetooth;
using Bravevan.DeviceFirmwareUpdate;
using Bravevan.DeviceFirmwareUpdate.Entities;
using Bravevan.Droid.DeviceFirmwareUpdate.Adapters;
using Bravevan.Droid.DeviceFirmwareUpdate.Entities;
using Bravevan.Logging;
using Java.IO;
using Laerdal.Dfu.Droid;

namespace Bravevan.Droid.DeviceFirmwareUpdate
{
    public class DroidFirmwareUpdater : FirmwareUpdater
    {
        private static readonly ILogger Logger = ILoggerFactory.ForClass();
        
        public DroidFirmwareUpdater()
        {
            DfuServiceListenerHelper.RegisterLogListener(Android.App.Application.Context, new DfuLogListener());
        }

        public override FirmwareUpdateProcess Start(
            IBluetoothDevice device,
            string pathToLocalZip,
            CancellationToken abortToken)
        {
            Logger.TraceFn(
                "device", device.Name,
                "pathToLocalZip", pathToLocalZip
            );

            // This check runs first, so an unreadable file throws before any listener is
            // registered or the service is started.
            CheckPermissions(pathToLocalZip);
            
            // The process and its listener exist before the service starts, so callbacks raised as
            // soon as the service runs already reach the process.
            var dfuProcess = InitializeDfuProcess();
            var dfuService = SetupDfuServiceFor(device);
            var dfuController = StartDfuService(dfuService, pathToLocalZip);
            AbortDfuOnCancellationRequested(dfuController, abortToken);

            return dfuProcess;
        }

        private static DroidFirmwareUpdateProcess InitializeDfuProcess()
        {
            var dfuProcess = new DroidFirmwareUpdateProcess();
            
            var progressListener = new DfuProgressListener(dfuProcess);
            DfuServiceListenerHelper.RegisterProgressListener(Android.App.Application.Context, progressListener);
            // ContinueWith without options runs however the task ends, so the listener is removed
            // after success, failure or cancellation alike.
            dfuProcess.FirmwareUpdateTask.ContinueWith(_ =>
            {
                DfuServiceListenerHelper.UnregisterProgressListener(Android.App.Application.Context, progressListener);
            });
            
            return dfuProcess;
        }
        
        private static DfuServiceInitiator SetupDfuServiceFor(IBluetoothDevice device)
        {
            // The device is addressed by MAC address alone. The service runs without its own
            // notification and not in the foreground, and the library's buttonless mode within
            // secure DFU is allowed.
            return new DfuServiceInitiator(device.MacAddress)
                .SetDisableNotification(true)
                .SetForeground(false)
                .SetUnsafeExperimentalButtonlessServiceInSecureDfuEnabled(true);
        }

        private DfuServiceController StartDfuService(DfuServiceInitiator dfuService, string pathToLocalZip)
        {
            // null goes to the Uri argument, and the local path is given as the file source.
            dfuService.SetZip(null, pathToLocalZip);
            return dfuService.Start(Android.App.Application.Context, Java.Lang.Class.FromType(typeof(DfuAndroidBackgroundService)));
        }

        private void AbortDfuOnCancellationRequested(DfuServiceController controller, CancellationToken abortToken)
        {
            // If the token is already cancelled, Register runs the callback at once, so the update
            // is aborted right after it starts.
            abortToken.Register(() => { controller.Abort(); });
        }
        
        private static void CheckPermissions(string pathToLocalZip)
        {
            // This throws only when the permission is granted yet the file still cannot be read.
            // With the permission denied, nothing is checked here.
            var isReadExternalStoargeAccessGranted =
                Android.App.Application.Context.CheckSelfPermission(Manifest.Permission.ReadExternalStorage) ==
                Permission.Granted;

            var file = new File(pathToLocalZip);
            if (isReadExternalStoargeAccessGranted && !file.CanRead())
            {
                throw new Java.Lang.Error("Cannot read DFU file even if the permission is granted. See this link: https://stackoverflow.com/questions/57449242/android-q-10-ask-permission-to-get-access-all-storage-scoped-storage!");
            }
        }
    }
}
