/*
 * Declares the Java-side operations for driving a BLE device connection. It reports whether
 * something is powered, and asks to connect, disconnect or cancel a connection for a given
 * BDDeviceSessionImpl. The observer interface in the same package has a callback matching each
 * request: connected, cancelled and disconnected. The invoker named in the Register attribute
 * wraps Java implementations for C# callers.
 */
using Android.Runtime;

namespace Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection
{
    // Metadata.xml XPath interface reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.connection']/interface[@name='ConnectionInterface']"
    [Register ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/connection/ConnectionInterface", "", "Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterfaceInvoker")]
    public interface IConnectionInterface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable {

		/// <summary>
		/// Exposed as a read-only property because the Java side is an is-prefixed getter with
		/// descriptor ()Z.
		/// </summary>
		bool IsPowered {
			[Register ("isPowered", "()Z", "GetIsPoweredHandler:Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterfaceInvoker, RenridorSdkBindingLibrary.Droid")] get;
		}

		/// <summary>
		/// This method and the two below take the same session type and return void, so no outcome
		/// comes back from the call itself.
		/// </summary>
		[Register ("cancelDeviceConnection", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetCancelDeviceConnection_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler:Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		void CancelDeviceConnection (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0);

		[Register ("connectDevice", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetConnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler:Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		void ConnectDevice (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0);

		[Register ("disconnectDevice", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/BDDeviceSessionImpl;)V", "GetDisconnectDevice_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_BDDeviceSessionImpl_Handler:Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.Connection.IConnectionInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		void DisconnectDevice (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.BDDeviceSessionImpl? p0);
    }
}
