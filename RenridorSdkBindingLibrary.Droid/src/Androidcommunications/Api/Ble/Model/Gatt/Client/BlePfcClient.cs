/*
 * Exposes a Java Bluetooth LE GATT client class and its nested types to .NET by forwarding each
 * member through JNI. Managed calls pack their arguments into a JniArgumentValue array and invoke
 * the Java method through the class's shared static _members table. Java calls into an override
 * made by a managed subclass come back through the static n_ callbacks, whose delegates each
 * Get...Handler method creates once, on first request. Byte arrays are copied into a fresh Java
 * array before a call and copied back afterwards, so element changes made by either side reach the
 * caller. Commands go out as a PfcMessage enum value plus an int or byte array and return RxJava
 * Single objects.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client {
	/// <summary>
	/// DoNotGenerateAcw stops the Android build from emitting a Java wrapper class for this type,
	/// so the JNI name here must match a class that already exists in the bound Java library.
	/// </summary>
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient", DoNotGenerateAcw=true)]
	public class BlePfcClient : global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase {

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient']/field[@name='ERROR_INVALID_PARAMETER']"
		[Register ("ERROR_INVALID_PARAMETER")]
		public const sbyte ErrorInvalidParameter = (sbyte) 3;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient']/field[@name='ERROR_NOT_ALLOWED']"
		[Register ("ERROR_NOT_ALLOWED")]
		public const sbyte ErrorNotAllowed = (sbyte) 5;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient']/field[@name='ERROR_NOT_SUPPORTED']"
		[Register ("ERROR_NOT_SUPPORTED")]
		public const sbyte ErrorNotSupported = (sbyte) 2;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient']/field[@name='ERROR_OPERATION_FAILED']"
		[Register ("ERROR_OPERATION_FAILED")]
		public const sbyte ErrorOperationFailed = (sbyte) 4;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient']/field[@name='RESPONSE_CODE']"
		[Register ("RESPONSE_CODE")]
		public const sbyte ResponseCode = (sbyte) -16;
		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public const sbyte Success = (sbyte) 1;

		/// <summary>
		/// Every method, constructor and field lookup in this class goes through this table, which
		/// is keyed by the JNI class name. The nested types each keep their own table, keyed by
		/// their own name with a $ in it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient", typeof (BlePfcClient));

		/// <summary>
		/// Uses new to hide the base class's class_ref, so code that names BlePfcClient gets this
		/// Java class's handle rather than the base's.
		/// </summary>
		internal static new IntPtr class_ref {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Both Threshold members tell the runtime which Java class and managed type this
			// wrapper stands for, so it can tell a plain instance apart from one of a managed
			// subclass.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// The runtime uses this constructor to wrap a Java instance that already exists; transfer
		/// says whether the wrapper takes over the JNI reference or leaves it with the caller.
		/// </summary>
		protected BlePfcClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", "")]
		public unsafe BlePfcClient (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface txInterface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V";

			// A nonzero handle means the Java object already exists, as when Java built it and the
			// runtime is activating its managed peer; creating another Java object here would
			// leave two.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null txInterface reaches the Java constructor as a Java null.
				__args [0] = new JniArgumentValue ((txInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) txInterface).Handle);
				// Passing GetType() lets a managed subclass get its own Java type created instead
				// of BlePfcClient's.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle must be set before FinishCreateInstance runs the Java constructor, so
				// that any callbacks the constructor makes can find this managed peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps txInterface's peer alive until the JNI call has used its raw handle;
				// without it the peer could be collected once its last managed use has passed.
				global::System.GC.KeepAlive (txInterface);
			}
		}

		/// <summary>
		/// Stays null until the runtime first asks for the handler, and from then on holds the same
		/// delegate.
		/// </summary>
		static Delegate? cb_processServiceData_Ljava_util_UUID_arrayBIZ;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on ProcessServiceData names this method; the runtime calls it
		/// when it registers the native method for a managed subclass that overrides
		/// processServiceData.
		/// </summary>
		static Delegate GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler ()
		{
			if (cb_processServiceData_Ljava_util_UUID_arrayBIZ == null)
				cb_processServiceData_Ljava_util_UUID_arrayBIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_ProcessServiceData_Ljava_util_UUID_arrayBIZ);
			return cb_processServiceData_Ljava_util_UUID_arrayBIZ;
		}

		/// <summary>
		/// Entry point for Java calling processServiceData on a managed subclass. Every reference
		/// is wrapped with DoNotTransfer because JNI still owns the local refs. The Java byte array
		/// is copied into a managed one, the override runs, and the managed contents are then
		/// copied back; if the override sets data[0] = 5, the Java array's element 0 is 5 when Java
		/// resumes.
		/// </summary>
		static void n_ProcessServiceData_Ljava_util_UUID_arrayBIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, IntPtr native_data, int status, bool notifying)
		{
			var __this = Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.UUID? characteristic = Java.Lang.Object.GetObject<Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The ! operators only silence nullable warnings; a null from Java still arrives as
			// null.
			__this.ProcessServiceData (characteristic!, data!, status, notifying);
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		[Register ("processServiceData", "(Ljava/util/UUID;[BIZ)V", "GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler")]
		public override unsafe void ProcessServiceData (global::Java.Util.UUID characteristic, byte[] data, int status, bool notifying)
		{
			const string __id = "processServiceData.(Ljava/util/UUID;[BIZ)V";
			// The Java array is a copy of data, so changes the Java method makes are only seen
			// once the finally block copies them back.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (status);
				__args [3] = new JniArgumentValue (notifying);
				// When the runtime type is exactly BlePfcClient, this is an ordinary virtual Java
				// call. For a managed subclass the runtime calls the bound Java implementation
				// non-virtually, so a subclass override that calls base.ProcessServiceData does
				// not dispatch back into itself.
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Runs even if the Java call throws, so the managed array always picks up the Java
				// array's contents and the local ref is released. When data is null there is
				// nothing to copy or release.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}

				global::System.GC.KeepAlive (characteristic);
				global::System.GC.KeepAlive (data);
			}
		}

		static Delegate? cb_processServiceDataWritten_Ljava_util_UUID_I;
#pragma warning disable 0169
		static Delegate GetProcessServiceDataWritten_Ljava_util_UUID_IHandler ()
		{
			if (cb_processServiceDataWritten_Ljava_util_UUID_I == null)
				cb_processServiceDataWritten_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ProcessServiceDataWritten_Ljava_util_UUID_I);
			return cb_processServiceDataWritten_Ljava_util_UUID_I;
		}

		/// <summary>
		/// Java-to-managed path for processServiceDataWritten; with no array argument, nothing has
		/// to be copied back after the override returns.
		/// </summary>
		static void n_ProcessServiceDataWritten_Ljava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int status)
		{
			var __this = Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.UUID? characteristic = Java.Lang.Object.GetObject<Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			__this.ProcessServiceDataWritten (characteristic!, status);
		}
#pragma warning restore 0169

		[Register ("processServiceDataWritten", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWritten_Ljava_util_UUID_IHandler")]
		public override unsafe void ProcessServiceDataWritten (global::Java.Util.UUID characteristic, int status)
		{
			// The __id string combines the Java method name with its JNI signature: a UUID and an
			// int (I), returning void (V).
			const string __id = "processServiceDataWritten.(Ljava/util/UUID;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		static Delegate? cb_readFeature;
#pragma warning disable 0169
		static Delegate GetReadFeatureHandler ()
		{
			if (cb_readFeature == null)
				cb_readFeature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadFeature);
			return cb_readFeature;
		}

		/// <summary>
		/// ToLocalJniHandle hands Java a new local reference to the Single returned by the managed
		/// override.
		/// </summary>
		static IntPtr n_ReadFeature (IntPtr jnienv, IntPtr native__this)
		{
			var __this = Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReadFeature ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The Single comes back untyped in this binding; what it emits and when it works are
		/// decided by the Java implementation and by whoever subscribes.
		/// </summary>
		[Register ("readFeature", "()Lio/reactivex/rxjava3/core/Single;", "GetReadFeatureHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Single ReadFeature ()
		{
			const string __id = "readFeature.()Lio/reactivex/rxjava3/core/Single;";
			try {
				// A null argument pointer is passed because readFeature takes no parameters.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef makes the wrapper take over the returned local reference and
				// release it, so no JNI reference is leaked on each call.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
			}
		}

		static Delegate? cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_arrayB;
#pragma warning disable 0169
		static Delegate GetSendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_arrayBHandler ()
		{
			if (cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_arrayB == null)
				cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_arrayB);
			return cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_arrayB;
		}

		static IntPtr n_SendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_arrayB (IntPtr jnienv, IntPtr native__this, IntPtr native_command, IntPtr native__params)
		{
			var __this = Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage? command = Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (native_command, JniHandleOwnership.DoNotTransfer);
			byte[]? @params = (byte[]?) JNIEnv.GetArray (native__params, JniHandleOwnership.DoNotTransfer, typeof (byte));
			var __ret = JNIEnv.ToLocalJniHandle (__this.SendControlPointCommand (command!, @params!));
			if (@params != null)
				JNIEnv.CopyArray (@params, native__params);
			return __ret;
		}
#pragma warning restore 0169

		[Register ("sendControlPointCommand", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;[B)Lio/reactivex/rxjava3/core/Single;", "GetSendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_arrayBHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Single SendControlPointCommand (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage command, byte[] @params)
		{
			const string __id = "sendControlPointCommand.(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;[B)Lio/reactivex/rxjava3/core/Single;";
			// A copy of @params goes to Java; any changes Java makes are copied back in the
			// finally block, alongside the release of the local ref.
			IntPtr native_params = JNIEnv.NewArray (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (native_params);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				if (@params != null) {
					JNIEnv.CopyArray (native_params, @params);
					JNIEnv.DeleteLocalRef (native_params);
				}
				global::System.GC.KeepAlive (command);
				global::System.GC.KeepAlive (@params);
			}
		}

		/// <summary>
		/// Delegate cache for the int overload, kept apart from the byte-array overload's cache
		/// because the two handlers marshal different argument types.
		/// </summary>
		static Delegate? cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_I;
#pragma warning disable 0169
		static Delegate GetSendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_IHandler ()
		{
			if (cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_I == null)
				cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_L) n_SendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_I);
			return cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_I;
		}

		static IntPtr n_SendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_I (IntPtr jnienv, IntPtr native__this, IntPtr native_command, int param)
		{
			var __this = Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage? command = Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (native_command, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.SendControlPointCommand (command!, param));
		}
#pragma warning restore 0169

		[Register ("sendControlPointCommand", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;I)Lio/reactivex/rxjava3/core/Single;", "GetSendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePfcClient_PfcMessage_IHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Single SendControlPointCommand (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage command, int param)
		{
			const string __id = "sendControlPointCommand.(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;I)Lio/reactivex/rxjava3/core/Single;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((command == null) ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (param);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::System.GC.KeepAlive (command);
			}
		}

		[Register ("PFC_CP")]
		public static global::Java.Util.UUID PfcCp => global::Java.Lang.Object.GetObject<Java.Util.UUID> (_members.StaticFields.GetObjectValue ("PFC_CP.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register ("PFC_SERVICE")]
		public static global::Java.Util.UUID PfcService => global::Java.Lang.Object.GetObject<Java.Util.UUID> (_members.StaticFields.GetObjectValue ("PFC_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef)!;

		[Register ("TAG")]
		public static string Tag => JNIEnv.GetString (_members.StaticFields.GetObjectValue ("TAG.Ljava/lang/String;").Handle, JniHandleOwnership.TransferLocalRef)!;

		/// <summary>
		/// Each property reads or writes a Java instance field directly, so a set takes effect on
		/// the Java object at once and a get always sees the current Java value. ICloneable marks
		/// the Java class as implementing java.lang.Cloneable.
		/// </summary>
		[Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcFeature", DoNotGenerateAcw=true)]
		public class PfcFeature : global::Java.Lang.Object, global::Java.Lang.ICloneable {

			[Register ("antSupported")]
			public bool AntSupported {
				// The field id string combines the Java field name with its JNI type, where Z
				// means boolean.
				get { return _members.InstanceFields.GetBooleanValue ("antSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("antSupported.Z", this, value); }
			}

			[Register ("bleModeConfigureSupported")]
			public bool BleModeConfigureSupported {
				get { return _members.InstanceFields.GetBooleanValue ("bleModeConfigureSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("bleModeConfigureSupported.Z", this, value); }
			}

			[Register ("broadcastSupported")]
			public bool BroadcastSupported {
				get { return _members.InstanceFields.GetBooleanValue ("broadcastSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("broadcastSupported.Z", this, value); }
			}

			[Register ("khzSupported")]
			public bool KhzSupported {
				get { return _members.InstanceFields.GetBooleanValue ("khzSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("khzSupported.Z", this, value); }
			}

			[Register ("multiConnectionSupported")]
			public bool MultiConnectionSupported {
				get { return _members.InstanceFields.GetBooleanValue ("multiConnectionSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("multiConnectionSupported.Z", this, value); }
			}

			[Register ("otaUpdateSupported")]
			public bool OtaUpdateSupported {
				get { return _members.InstanceFields.GetBooleanValue ("otaUpdateSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("otaUpdateSupported.Z", this, value); }
			}

			[Register ("whisperModeSupported")]
			public bool WhisperModeSupported {
				get { return _members.InstanceFields.GetBooleanValue ("whisperModeSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("whisperModeSupported.Z", this, value); }
			}

			/// <summary>
			/// This table is separate from the outer class's and resolves PfcFeature's own fields
			/// and constructor.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcFeature", typeof (PfcFeature));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected PfcFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Calls the Java no-argument constructor; the boolean fields start at whatever values
			/// that constructor gives them.
			/// </summary>
			[Register (".ctor", "()V", "")]
			public unsafe PfcFeature () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string __id = "()V";

				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// No argument array is needed because the JNI signature is ()V.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}
		}

		/// <summary>
		/// Wraps a Java enum. Each static property reads the matching enum constant through JNI;
		/// Java enum constants are single instances, so repeated reads refer to the same Java
		/// object.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage", DoNotGenerateAcw=true)]
		public sealed class PfcMessage : global::Java.Lang.Enum {

			[Register ("PFC_CONFIGURE_5KHZ")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcConfigure5khz => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_CONFIGURE_5KHZ.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			[Register ("PFC_CONFIGURE_ANT_PLUS_SETTING")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcConfigureAntPlusSetting => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_CONFIGURE_ANT_PLUS_SETTING.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			[Register ("PFC_CONFIGURE_BLE_MODE")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcConfigureBleMode => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_CONFIGURE_BLE_MODE.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			[Register ("PFC_CONFIGURE_BROADCAST")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcConfigureBroadcast => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_CONFIGURE_BROADCAST.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			[Register ("PFC_CONFIGURE_MULTI_CONNECTION_SETTING")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcConfigureMultiConnectionSetting => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_CONFIGURE_MULTI_CONNECTION_SETTING.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			[Register ("PFC_CONFIGURE_WHISPER_MODE")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcConfigureWhisperMode => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_CONFIGURE_WHISPER_MODE.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			[Register ("PFC_REQUEST_5KHZ_SETTING")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcRequest5khzSetting => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_REQUEST_5KHZ_SETTING.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			[Register ("PFC_REQUEST_ANT_PLUS_SETTING")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcRequestAntPlusSetting => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_REQUEST_ANT_PLUS_SETTING.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			[Register ("PFC_REQUEST_BROADCAST_SETTING")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcRequestBroadcastSetting => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_REQUEST_BROADCAST_SETTING.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			[Register ("PFC_REQUEST_MULTI_CONNECTION_SETTING")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcRequestMultiConnectionSetting => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_REQUEST_MULTI_CONNECTION_SETTING.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			[Register ("PFC_REQUEST_WHISPER_MODE")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcRequestWhisperMode => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_REQUEST_WHISPER_MODE.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			[Register ("PFC_UNKNOWN")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage PfcUnknown => global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (_members.StaticFields.GetObjectValue ("PFC_UNKNOWN.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;").Handle, JniHandleOwnership.TransferLocalRef)!;

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage", typeof (PfcMessage));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal because Java enums cannot be constructed from outside; instances come only
			/// from the static properties, ValueOf or Values.
			/// </summary>
			internal PfcMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient.PfcMessage']/method[@name='getNumVal' and count(parameter)=0]"
			public unsafe int NumVal {
				// The number comes straight from the Java getNumVal; the managed side keeps no
				// table linking enum constants to numbers.
				[Register ("getNumVal", "()I", "")]
				get {
					const string __id = "getNumVal.()I";
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient.PfcMessage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;", "")]
			public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage ValueOf (string name)
			{
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;", __args);
					return global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				} finally {
					// Releasing the JNI string in finally frees it even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient.PfcMessage']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;", "")]
			public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage[] Values ()
			{
				// Java values() returns the constants in declaration order; the result is
				// converted to a new managed array, so reordering or overwriting its elements does
				// not affect Java.
				const string __id = "values.()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				return (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage));
			}
		}

		/// <summary>
		/// Wraps a Java response object that can be built from raw bytes; OpCode, ResponseCode,
		/// Status and GetPayload each ask the Java object anew on every access.
		/// </summary>
		[Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcResponse", DoNotGenerateAcw=true)]
		public class PfcResponse : global::Java.Lang.Object {

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcResponse", typeof (PfcResponse));

			internal static IntPtr class_ref {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected PfcResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient.PfcResponse']/constructor[@name='BlePfcClient.PfcResponse' and count(parameter)=0]"
			[Register (".ctor", "()V", "")]
			public unsafe PfcResponse () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Unlike the other constructors, this check comes before the signature constant is
				// declared; the effect is the same, an existing Java object is kept as is.
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				const string __id = "()V";
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient.PfcResponse']/constructor[@name='BlePfcClient.PfcResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register (".ctor", "([B)V", "")]
			public unsafe PfcResponse (byte[]? data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
					return;

				// The Java constructor gets its own copy of data; anything it changes in that
				// array is copied back to data in the finally block.
				IntPtr native_data = JNIEnv.NewArray (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_data);
					const string __id = "([B)V";
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					if (data != null) {
						JNIEnv.CopyArray (native_data, data);
						JNIEnv.DeleteLocalRef (native_data);
					}
					global::System.GC.KeepAlive (data);
				}
			}

			static Delegate? cb_getOpCode;
#pragma warning disable 0169
			static Delegate GetGetOpCodeHandler ()
			{
				if (cb_getOpCode == null)
					cb_getOpCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpCode);
				return cb_getOpCode;
			}

			/// <summary>
			/// Lets a managed subclass that overrides OpCode answer Java calls to getOpCode.
			/// </summary>
			static IntPtr n_GetOpCode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return JNIEnv.ToLocalJniHandle (__this.OpCode);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient.PfcResponse']/method[@name='getOpCode' and count(parameter)=0]"
			public virtual unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage OpCode {
				[Register ("getOpCode", "()Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;", "GetGetOpCodeHandler")]
				get {
					const string __id = "getOpCode.()Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePfcClient$PfcMessage;";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
						// The returned enum constant is wrapped as a PfcMessage, so it can be
						// compared with the static PfcMessage properties.
						return global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
					} finally {
					}
				}
			}

			static Delegate? cb_getResponseCode;
#pragma warning disable 0169
			static Delegate GetGetResponseCodeHandler ()
			{
				if (cb_getResponseCode == null)
					cb_getResponseCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetResponseCode);
				return cb_getResponseCode;
			}

			/// <summary>
			/// Returns the managed override's value directly because a Java byte and an sbyte are
			/// passed the same way over JNI.
			/// </summary>
			static sbyte n_GetResponseCode (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ResponseCode;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient.PfcResponse']/method[@name='getResponseCode' and count(parameter)=0]"
			public virtual unsafe sbyte ResponseCode {
				[Register ("getResponseCode", "()B", "GetGetResponseCodeHandler")]
				get {
					const string __id = "getResponseCode.()B";
					try {
						// Java byte maps to sbyte, so values above 127 in the underlying byte come
						// back negative.
						var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate? cb_getStatus;
#pragma warning disable 0169
			static Delegate GetGetStatusHandler ()
			{
				if (cb_getStatus == null)
					cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetStatus);
				return cb_getStatus;
			}

			/// <summary>
			/// Java-to-managed path for getStatus on a managed subclass, marshalled like
			/// n_GetResponseCode.
			/// </summary>
			static sbyte n_GetStatus (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Status;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient.PfcResponse']/method[@name='getStatus' and count(parameter)=0]"
			public virtual unsafe sbyte Status {
				[Register ("getStatus", "()B", "GetGetStatusHandler")]
				get {
					const string __id = "getStatus.()B";
					try {
						var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
						return __rm;
					} finally {
					}
				}
			}

			static Delegate? cb_getPayload;
#pragma warning disable 0169
			static Delegate GetGetPayloadHandler ()
			{
				if (cb_getPayload == null)
					cb_getPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayload);
				return cb_getPayload;
			}

			static IntPtr n_GetPayload (IntPtr jnienv, IntPtr native__this)
			{
				var __this = Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePfcClient.PfcResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// Unlike the argument paths, a return value is not copied back: Java gets a new
				// array holding the override's bytes, and later changes on either side stay apart.
				return JNIEnv.NewArray (__this.GetPayload ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePfcClient.PfcResponse']/method[@name='getPayload' and count(parameter)=0]"
			[Register ("getPayload", "()[B", "GetGetPayloadHandler")]
			public virtual unsafe byte[] GetPayload ()
			{
				const string __id = "getPayload.()[B";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Converts the Java array into a new managed byte[] and releases the local
					// reference, so changing the returned array does not change the Java payload.
					return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
				} finally {
				}
			}
		}
	}
}
