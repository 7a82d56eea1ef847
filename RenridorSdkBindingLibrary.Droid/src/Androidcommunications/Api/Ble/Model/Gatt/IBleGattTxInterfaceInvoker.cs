/*
 * Lets managed code call a Java object that implements BleGattTxInterface through JNI, and lets
 * Java call into a managed implementation of the same interface. The constructor checks the handle
 * against the interface class and keeps a global reference to the object's own runtime class in
 * class_ref. Each outgoing call looks up its JNI method ID on that class the first time it runs,
 * then reuses it. Each Java method also has a static n_ callback, reached through a delegate that
 * its Get...Handler method creates once; the callback turns raw JNI handles back into managed
 * objects and forwards the call. Arrays and lists are copied across the boundary, and the
 * byte-array paths copy contents back after the call.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt {
	/// <summary>
	/// The Register attribute ties this class to the Java interface name. DoNotGenerateAcw=true
	/// stops the build from generating a Java-side wrapper class for it, because it only wraps Java
	/// objects that already exist.
	/// </summary>
	[Register ("com/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface", DoNotGenerateAcw=true)]
	internal class IBleGattTxInterfaceInvoker : global::Java.Lang.Object, IBleGattTxInterface {
		/// <summary>
		/// Class reference for the interface itself, taken from _members. Only Validate uses it,
		/// for instance checks. Method lookups use class_ref, the object's concrete class, instead.
		/// </summary>
		static IntPtr java_class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		            get { return _members; }
		}

		/// <summary>
		/// Reports the concrete runtime class held in class_ref, not the interface class, to the
		/// Java.Lang.Object base.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return class_ref; }
		}

		/// <summary>
		/// Reports the managed peer type recorded in _members, which is this invoker type.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Global JNI reference to the wrapped object's runtime class. This instance owns it: the
		/// constructor creates it and Dispose releases it. Every GetMethodID call below resolves
		/// against it, so it must be valid before any outgoing call.
		/// </summary>
		IntPtr class_ref;

		/// <summary>
		/// Returns a managed wrapper for a raw handle typed as the interface. transfer decides
		/// whether the wrapper takes over the JNI reference or leaves the caller responsible for
		/// it.
		/// </summary>
		public static IBleGattTxInterface? GetObject (IntPtr handle, JniHandleOwnership transfer)
		{
			return global::Java.Lang.Object.GetObject<IBleGattTxInterface> (handle, transfer);
		}

		/// <summary>
		/// Runs inside the base-constructor argument, before the base class stores the handle. A
		/// handle of the wrong Java type is therefore rejected before any wrapper state exists.
		/// </summary>
		static IntPtr Validate (IntPtr handle)
		{
			// The exception message names the Java class the handle actually has, beside the
			// interface name it was expected to have.
			if (!JNIEnv.IsInstanceOf (handle, java_class_ref))
				throw new InvalidCastException (string.Format ("Unable to convert instance of type '{0}' to type '{1}'.",
				                                               JNIEnv.GetClassNameFromInstance (handle), "com.renridor.androidcommunications.api.ble.model.gatt.BleGattTxInterface"));
			return handle;
		}

		/// <summary>
		/// Deletes the global class reference before base disposal releases the object handle
		/// itself.
		/// </summary>
		protected override void Dispose (bool disposing)
		{
			// The zero check together with the reset below means a second Dispose does not delete
			// the same global reference twice.
			if (this.class_ref != IntPtr.Zero)
				JNIEnv.DeleteGlobalRef (this.class_ref);
			this.class_ref = IntPtr.Zero;
			base.Dispose (disposing);
		}

		public IBleGattTxInterfaceInvoker (IntPtr handle, JniHandleOwnership transfer) : base (Validate (handle), transfer)
		{
			// GetObjectClass hands back only a local reference, which is valid just for the
			// current native frame. It is promoted to a global reference so later calls, possibly
			// on other threads, can keep using it. The local reference is then deleted so it does
			// not use up a local-reference slot.
			IntPtr local_ref = JNIEnv.GetObjectClass (Handle);
			this.class_ref = JNIEnv.NewGlobalRef (local_ref);
			JNIEnv.DeleteLocalRef (local_ref);
		}

		/// <summary>
		/// Delegate for the Java-to-managed isConnected callback. It is built on first request and
		/// then cached, so every request returns the same instance.
		/// </summary>
		static Delegate? cb_isConnected;
#pragma warning disable 0169
		static Delegate GetIsConnectedHandler ()
		{
			if (cb_isConnected is null)
				cb_isConnected = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsConnected);
			return cb_isConnected;
		}

		/// <summary>
		/// Entry point when Java calls isConnected on an object whose implementation is managed.
		/// DoNotTransfer leaves the incoming handle owned by the JNI caller, so this wrapper never
		/// deletes it.
		/// </summary>
		static bool n_IsConnected (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsConnected;
		}

#pragma warning restore 0169

		/// <summary>
		/// Method ID cache. It stays zero until the first IsConnected read, which resolves the ID
		/// against class_ref.
		/// </summary>
		IntPtr id_isConnected;
		public bool IsConnected {
			get {
				if (id_isConnected == IntPtr.Zero)
					id_isConnected = JNIEnv.GetMethodID (class_ref, "isConnected", "()Z");
				return JNIEnv.CallBooleanMethod (Handle, id_isConnected);
			}
		}

		/// <summary>
		/// The stop-scanning and resume-scanning pairs below follow the same pattern as
		/// isConnected. Their descriptor "()V" means no arguments and a void return, so the call
		/// passes no argument array.
		/// </summary>
		static Delegate? cb_gattClientRequestStopScanning;
#pragma warning disable 0169
		static Delegate GetGattClientRequestStopScanningHandler ()
		{
			if (cb_gattClientRequestStopScanning is null)
				cb_gattClientRequestStopScanning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GattClientRequestStopScanning);
			return cb_gattClientRequestStopScanning;
		}

		static void n_GattClientRequestStopScanning (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GattClientRequestStopScanning ();
		}

#pragma warning restore 0169

		/// <summary>
		/// Resolved on first use and reused afterwards. The lookup depends on class_ref still
		/// holding a live reference.
		/// </summary>
		IntPtr id_gattClientRequestStopScanning;
		public void GattClientRequestStopScanning ()
		{
			if (id_gattClientRequestStopScanning == IntPtr.Zero)
				id_gattClientRequestStopScanning = JNIEnv.GetMethodID (class_ref, "gattClientRequestStopScanning", "()V");
			JNIEnv.CallVoidMethod (Handle, id_gattClientRequestStopScanning);
		}

		static Delegate? cb_gattClientResumeScanning;
#pragma warning disable 0169
		static Delegate GetGattClientResumeScanningHandler ()
		{
			if (cb_gattClientResumeScanning is null)
				cb_gattClientResumeScanning = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_GattClientResumeScanning);
			return cb_gattClientResumeScanning;
		}

		static void n_GattClientResumeScanning (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			__this.GattClientResumeScanning ();
		}

#pragma warning restore 0169

		IntPtr id_gattClientResumeScanning;
		public void GattClientResumeScanning ()
		{
			if (id_gattClientResumeScanning == IntPtr.Zero)
				id_gattClientResumeScanning = JNIEnv.GetMethodID (class_ref, "gattClientResumeScanning", "()V");
			JNIEnv.CallVoidMethod (Handle, id_gattClientResumeScanning);
		}

		/// <summary>
		/// Cached delegate for the readValue callback. Its marshal type _JniMarshal_PPLLL_V takes
		/// the JNI environment, the target object and three object handles, and returns void.
		/// </summary>
		static Delegate? cb_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetReadValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Handler ()
		{
			if (cb_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ is null)
				cb_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLL_V) n_ReadValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_);
			return cb_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_;
		}

		/// <summary>
		/// Converts each of the three incoming handles to its managed type before forwarding. The
		/// BleGattBase handle becomes a BleGattBase, and the two UUID handles become Java.Util.UUID
		/// objects, in the same order as the Java signature.
		/// </summary>
		static void n_ReadValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Util.UUID> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Java.Util.UUID> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.ReadValue (p0, p1, p2);
		}
#pragma warning restore 0169

		IntPtr id_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_;
		/// <summary>
		/// The descriptor lists BleGattBase, UUID, UUID with a void return. The JValue slots filled
		/// below must follow exactly that order, because JNI matches arguments by position.
		/// </summary>
		public unsafe void ReadValue (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase? p0, global::Java.Util.UUID? p1, global::Java.Util.UUID? p2)
		{
			if (id_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ == IntPtr.Zero)
				id_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ = JNIEnv.GetMethodID (class_ref, "readValue", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;)V");
			// Stack-allocated argument block, sized to the three parameters. It lives only for
			// this call, which matches how long JNI reads it.
			JValue* __args = stackalloc JValue [3];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			JNIEnv.CallVoidMethod (Handle, id_readValue_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_, __args);
		}

		static Delegate? cb_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z;
#pragma warning disable 0169
		static Delegate GetSetCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_ZHandler ()
		{
			if (cb_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z is null)
				cb_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLZ_V) n_SetCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z);
			return cb_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z;
		}

		/// <summary>
		/// p3 arrives as a plain bool, because JNI passes primitive arguments by value rather than
		/// as handles.
		/// </summary>
		static void n_SetCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, bool p3)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Util.UUID> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Java.Util.UUID> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			__this.SetCharacteristicNotify (p0, p1, p2, p3);
		}
#pragma warning restore 0169

		IntPtr id_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z;
		public unsafe void SetCharacteristicNotify (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase? p0, global::Java.Util.UUID? p1, global::Java.Util.UUID? p2, bool p3)
		{
			// In the descriptor, a trailing Z adds a boolean argument after the two UUIDs, so four
			// JValue slots are needed.
			if (id_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z == IntPtr.Zero)
				id_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z = JNIEnv.GetMethodID (class_ref, "setCharacteristicNotify", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;Z)V");
			JValue* __args = stackalloc JValue [4];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (p3);
			JNIEnv.CallVoidMethod (Handle, id_setCharacteristicNotify_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Z, __args);
		}

		static Delegate? cb_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ;
#pragma warning disable 0169
		static Delegate GetTransmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZHandler ()
		{
			if (cb_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ is null)
				cb_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLZ_V) n_TransmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ);
			return cb_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ;
		}

		/// <summary>
		/// Callback for transmitMessage. Besides three object handles it receives a Java byte array
		/// handle and a boolean.
		/// </summary>
		static void n_TransmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Util.UUID> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Java.Util.UUID> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// GetArray copies the Java byte array into a new managed byte[]. If the managed
			// implementation changes that copy, Java does not see the change unless it is written
			// back.
			byte[]? p3 = (byte[]?) JNIEnv.GetArray (native_p3, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.TransmitMessage (p0, p1, p2, p3, p4);
			// Writes the managed array's contents back into the Java array, so changes made by the
			// implementation reach the Java caller. This is skipped when the array is null.
			if (p3 != null)
				JNIEnv.CopyArray (p3, native_p3);
		}
#pragma warning restore 0169

		IntPtr id_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ;
		public unsafe void TransmitMessage (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase? p0, global::Java.Util.UUID? p1, global::Java.Util.UUID? p2, byte[]? p3, bool p4)
		{
			// "[B" in the descriptor is a Java byte array. Example: the full signature reads
			// BleGattBase, UUID, UUID, byte[], boolean, returning void.
			if (id_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ == IntPtr.Zero)
				id_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ = JNIEnv.GetMethodID (class_ref, "transmitMessage", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;[BZ)V");
			// Copies the managed bytes into a new Java array. The Java side works on this copy,
			// not on p3 itself.
			IntPtr native_p3 = JNIEnv.NewArray (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod  (Handle, id_transmitMessage_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_arrayBZ, __args);
			// After the call, copies the Java array back into p3, so changes the Java method made
			// to the bytes appear in the caller's array. The local array reference is deleted
			// inside this same null branch.
			if (p3 != null) {
				JNIEnv.CopyArray (native_p3, (byte[]) p3);
				JNIEnv.DeleteLocalRef (native_p3);
			}
		}

		static Delegate? cb_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z;
#pragma warning disable 0169
		static Delegate GetTransmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_ZHandler ()
		{
			if (cb_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z is null)
				cb_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLZ_V) n_TransmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z);
			return cb_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z;
		}

		/// <summary>
		/// Callback for transmitMessages. The incoming java.util.List handle is exposed as a
		/// JavaList of byte arrays instead of being copied element by element here.
		/// </summary>
		static void n_TransmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, IntPtr native_p2, IntPtr native_p3, bool p4)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			var p0 = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (native_p0, JniHandleOwnership.DoNotTransfer)!;
			var p1 = global::Java.Lang.Object.GetObject<Java.Util.UUID> (native_p1, JniHandleOwnership.DoNotTransfer)!;
			var p2 = global::Java.Lang.Object.GetObject<Java.Util.UUID> (native_p2, JniHandleOwnership.DoNotTransfer)!;
			// With DoNotTransfer, the list wrapper does not take over the caller's list reference.
			global::System.Collections.Generic.IList<byte[]>? p3 = global::Android.Runtime.JavaList<byte[]>.FromJniHandle (native_p3, JniHandleOwnership.DoNotTransfer);
			__this.TransmitMessages (p0, p1, p2, p3, p4);
		}
#pragma warning restore 0169

		IntPtr id_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z;
		/// <summary>
		/// The fourth argument crosses as a java.util.List, as the "Ljava/util/List;" part of the
		/// descriptor shows.
		/// </summary>
		public unsafe void TransmitMessages (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase? p0, global::Java.Util.UUID? p1, global::Java.Util.UUID? p2, global::System.Collections.Generic.IList<byte[]>? p3, bool p4)
		{
			if (id_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z == IntPtr.Zero)
				id_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z = JNIEnv.GetMethodID (class_ref, "transmitMessages", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;Ljava/util/UUID;Ljava/util/UUID;Ljava/util/List;Z)V");
			// Produces a local reference to a Java list holding the managed list's contents. This
			// method owns that reference.
			IntPtr native_p3 = global::Android.Runtime.JavaList<byte[]>.ToLocalJniHandle (p3);
			JValue* __args = stackalloc JValue [5];
			__args [0] = new JValue (p0);
			__args [1] = new JValue (p1);
			__args [2] = new JValue (p2);
			__args [3] = new JValue (native_p3);
			__args [4] = new JValue (p4);
			JNIEnv.CallVoidMethod (Handle, id_transmitMessages_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattBase_Ljava_util_UUID_Ljava_util_UUID_Ljava_util_List_Z, __args);
			// Releases the list's local reference once the Java call has returned. Unlike the
			// byte-array path, nothing is copied back into p3.
			JNIEnv.DeleteLocalRef (native_p3);
		}

		/// <summary>
		/// Cached delegate for the transportQueueSize callback, which returns an int to Java.
		/// </summary>
		static Delegate? cb_transportQueueSize;
#pragma warning disable 0169
		static Delegate GetTransportQueueSizeHandler ()
		{
			if (cb_transportQueueSize is null)
				cb_transportQueueSize = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_TransportQueueSize);
			return cb_transportQueueSize;
		}

		/// <summary>
		/// Forwards the call to the managed implementation and returns its int result to Java
		/// unchanged.
		/// </summary>
		static int n_TransportQueueSize (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.TransportQueueSize ();
		}

#pragma warning restore 0169

		IntPtr id_transportQueueSize;
		public int TransportQueueSize ()
		{
			if (id_transportQueueSize == IntPtr.Zero)
				id_transportQueueSize = JNIEnv.GetMethodID (class_ref, "transportQueueSize", "()I");
			return JNIEnv.CallIntMethod (Handle, id_transportQueueSize);
		}

		/// <summary>
		/// Peer-member table for the Java interface name, bound to this invoker type.
		/// java_class_ref, JniPeerMembers and ThresholdType all read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface", typeof (IBleGattTxInterfaceInvoker));

	}
}
