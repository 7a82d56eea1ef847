/*
 * Android FirmwareUpdateProcess whose OnError and OnProgress events DfuProgressListener raises
 * through the two internal methods. With no subscriber, a raise does nothing.
 */
using System;
using Bravevan.DeviceFirmwareUpdate;
using Bravevan.DeviceFirmwareUpdate.Entities;

namespace Bravevan.Droid.DeviceFirmwareUpdate.Entities
{
    internal class DroidFirmwareUpdateProcess : FirmwareUpdateProcess
    {
        internal void RaiseOnProgressEvent(int currentProgress) => OnProgress?.Invoke(currentProgress);
        
        internal void RaisonOnError(Exception error) => OnError?.Invoke(error);
        
        public override event Action<Exception> OnError;
        public override event Action<int> OnProgress;
    }
}
