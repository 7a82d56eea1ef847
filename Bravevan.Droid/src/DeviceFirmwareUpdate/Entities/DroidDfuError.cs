/*
 * Error raised for DFU failures. Its message names a category picked from the library's numeric
 * error code, followed by the library's own message.
 */
using Bravevan.Types;

namespace Bravevan.Droid.DeviceFirmwareUpdate.Entities
{
    internal class DroidDfuError : BaseError
    {
        // CODE SOURCE: https://github.com/NordicSemiconductor/Android-DFU-Library/blob/release/dfu/src/main/java/no/nordicsemi/android/dfu/DfuBaseService.java#L1103
        internal DroidDfuError(int errorType, string errorMessage)
            : base(GetMessageFrom(errorType, errorMessage))
        {
        }

        /// <summary>
        /// Codes are matched exactly, so any value outside the listed cases falls to Unknown.
        /// string.Format prints the id in decimal: 0x1001 gives "DFU file error '4097': ...".
        /// </summary>
        private static string GetMessageFrom(int errorId, string errorMessage)
        {
            switch (errorId)
            {
                case 0x1000:
                case 0x8000:
                    return string.Format("DFU connection error '{0}': {1}", errorId, errorMessage);
                case 0x01:
                case 0x02:
                case 0x100D:
                    return string.Format("DFU communication error '{0}': {1}", errorId, errorMessage);
                case 0x1001:
                case 0x1002:
                case 0x1003:
                    return string.Format("DFU file error '{0}': {1}", errorId, errorMessage); 
                default:
                    return string.Format("Unknown DFU error '{0}': {1}", errorId, errorMessage);
            }
        }
    }
}
