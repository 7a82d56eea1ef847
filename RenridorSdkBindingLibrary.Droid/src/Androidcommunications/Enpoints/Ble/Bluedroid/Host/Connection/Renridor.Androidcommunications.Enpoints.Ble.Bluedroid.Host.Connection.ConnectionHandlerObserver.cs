/*
 * Declares callbacks through which Java connection-handling code reports changes to a
 * BDDeviceSessionImpl: connected, connection cancelled, disconnected, and session state changed. A
 * managed class implementing it can be handed to Java, which calls these methods through the
 * handler getters named in each Register attribute. When a Java object implements it instead, the
 * named invoker wraps it. Every method has the descriptor shape (Lsession;)V, so the session
 * object is the only data passed, and any detail must be read from it.
 */
using Android.Runtime;

namespace Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/interface[@name='ConnectionHandlerObserver']"
    [Register ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionHandlerObserver", "", "Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserverInvoker")]
    public interface IConnectionHandlerObserver : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// p0 is nullable because the Java reference passed in may be null.
		/// </summary>
		[Register ("deviceConnected", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDeviceConnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler:Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserverInvoker, RenridorSdkBindingLibrary.Droid")]
		void DeviceConnected (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0);

		[Register ("deviceConnectionCancelled", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDeviceConnectionCancelled_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler:Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserverInvoker, RenridorSdkBindingLibrary.Droid")]
		void DeviceConnectionCancelled (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0);

		[Register ("deviceDisconnected", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDeviceDisconnected_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler:Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserverInvoker, RenridorSdkBindingLibrary.Droid")]
		void DeviceDisconnected (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0);

		/// <summary>
		/// Unlike the three callbacks above, the name gives no hint of which state was entered, so
		/// an implementation has to inspect p0.
		/// </summary>
		[Register ("deviceSessionStateChanged", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDeviceSessionStateChanged_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler:Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionHandlerObserverInvoker, RenridorSdkBindingLibrary.Droid")]
		void DeviceSessionStateChanged (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0);
    }
}
