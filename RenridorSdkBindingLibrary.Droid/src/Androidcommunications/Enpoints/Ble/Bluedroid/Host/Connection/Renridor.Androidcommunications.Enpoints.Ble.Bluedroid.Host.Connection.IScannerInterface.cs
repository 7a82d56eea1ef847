/*
 * Declares two parameterless Java methods used by connection-handling code to stop scanning and
 * resume it. IScannerInterfaceInvoker implements both by calling the Java methods by name.
 */
using Android.Runtime;

namespace Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/interface[@name='ScannerInterface']"
    [Register ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ScannerInterface", "", "Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterfaceInvoker")]
    public interface IScannerInterface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Descriptor ()V: no arguments and no result, so nothing here reports whether scanning
		/// actually stopped.
		/// </summary>
		[Register ("connectionHandlerRequestStopScanning", "()V", "GetConnectionHandlerRequestStopScanningHandler:Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		void ConnectionHandlerRequestStopScanning ();

		[Register ("connectionHandlerResumeScanning", "()V", "GetConnectionHandlerResumeScanningHandler:Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IScannerInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		void ConnectionHandlerResumeScanning ();
    }
}
