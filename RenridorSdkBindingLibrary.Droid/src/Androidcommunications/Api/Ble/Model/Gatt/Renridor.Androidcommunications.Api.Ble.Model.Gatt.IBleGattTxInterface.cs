/*
 * Declares the C# view of a Java interface for sending over a Bluetooth LE GATT link. Callers can
 * check whether it is connected, stop or resume scanning, read a value, set characteristic
 * notification, send one or several byte payloads, and ask for a queue size. Each member's
 * Register attribute pairs the Java method name and JNI type descriptor with a handler getter on
 * the invoker class. This lets C# calls reach a Java object, and lets Java calls reach a managed
 * implementation.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;

/// <summary>
/// Native-callback signature: a JNI environment pointer and a class handle, then an int, a handle,
/// an int and two handles, returning a handle.
/// </summary>
internal delegate IntPtr _JniMarshal_PPILILL_L (IntPtr jnienv, IntPtr klass, int p0, IntPtr p1, int p2, IntPtr p3, IntPtr p4);

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt
{
    /// <summary>
    /// The invoker type named here wraps any Java object that implements this interface but has no
    /// managed peer of its own.
    /// </summary>
    [Register ("com/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface", "", "Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterfaceInvoker")]
    public interface IBleGattTxInterface : global::Android.Runtime.IJavaObject, global::Java.Interop.IJavaPeerable
    {
		/// <summary>
		/// Descriptor ()Z: no arguments, and a Java boolean result mapped to bool.
		/// </summary>
		bool IsConnected {
			[Register ("isConnected", "()Z", "GetIsConnectedHandler:Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterfaceInvoker, RenridorSdkBindingLibrary.Droid")] get;
		}

		[Register ("gattClientRequestStopScanning", "()V", "GetGattClientRequestStopScanningHandler:Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		void GattClientRequestStopScanning ();

		[Register ("gattClientResumeScanning", "()V", "GetGattClientResumeScanningHandler:Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		void GattClientResumeScanning ();

		/// <summary>
		/// p1 and p2 are passed as java.util.UUID objects, in the order the descriptor lists them
		/// after the BleGattBase.
		/// </summary>
		[Register ("readValue", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;)V", "GetReadValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Handler:Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		void ReadValue (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase? p0, global::Java.Util.UUID? p1, global::Java.Util.UUID? p2);

		[Register ("setCharacteristicNotify", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;Z)V", "GetSetCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ZHandler:Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		void SetCharacteristicNotify (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase? p0, global::Java.Util.UUID? p1, global::Java.Util.UUID? p2, bool p3);

		/// <summary>
		/// The descriptor ending [BZ sends the payload as one Java byte array followed by a boolean
		/// flag.
		/// </summary>
		[Register ("transmitMessage", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;[BZ)V", "GetTransmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZHandler:Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		void TransmitMessage (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase? p0, global::Java.Util.UUID? p1, global::Java.Util.UUID? p2, byte[]? p3, bool p4);

		/// <summary>
		/// The managed list is marshaled to a java.util.List, so each element reaches Java as a
		/// separate byte array.
		/// </summary>
		[Register ("transmitMessages", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;Ljava/util/List;Z)V", "GetTransmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_ZHandler:Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		void TransmitMessages (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase? p0, global::Java.Util.UUID? p1, global::Java.Util.UUID? p2, global::System.Collections.Generic.IList<byte[]>? p3, bool p4);

		/// <summary>
		/// Descriptor ()I: the result is a Java int, so the count is limited to the 32-bit signed
		/// range.
		/// </summary>
		[Register ("transportQueueSize", "()I", "GetTransportQueueSizeHandler:Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterfaceInvoker, RenridorSdkBindingLibrary.Droid")]
		int TransportQueueSize ();
    }
}
