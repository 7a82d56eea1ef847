/*
 * Exposes the Java BlePMDClient class and its nested AccData and AccSample classes to managed code
 * through JNI. Each managed method packs its arguments into a stack buffer of JniArgumentValue,
 * calls the Java member named by a "name.signature" id through the shared _members table, and
 * wraps any returned local reference as a managed object. Calls also run the other way: for each
 * overridable method, a Get…Handler creates and caches a delegate to an n_ method, and Java calls
 * that delegate to reach a managed override. Byte arrays are copied into a new Java array before a
 * call and copied back afterwards, so changes made on either side become visible to the other.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client {
	
	/**
	 * Implementation for the measurement data (PMD) service.<br></br>
	 * Provide access to:<br></br>
	 * - PMD Control point where clients and PMD is interchanging controlling instructions such as reading PMD settings.<br></br>
	 * - PMD Data point for notification stream.
	 * <br></br>
	 */
	public partial class BlePMDClient : global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase {
		/// <summary>
		/// JNI lookup table for the Java class named here, tied to this managed type. Every method
		/// and field id string in this class is resolved through it, so each id must match the Java
		/// member's name and JNI signature exactly, or the lookup fails at run time.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient", typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient));

		/// <summary>
		/// JNI signature ([BII)Ljava/util/List; means the method takes a byte array and two ints
		/// and returns a java.util.List. The empty connector string means Java has no managed
		/// override to call back into, which fits a static method.
		/// </summary>
		[global::Android.Runtime.Register ("parseDeltaFramesAll", "([BII)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Java.Lang.Integer>>? ParseDeltaFramesAll (byte[]? value, int channels, int resolution)
		{
			// The id joins the Java method name and its signature with a dot. _members uses this
			// text both to look up the method and to cache it.
			const string __id = "parseDeltaFramesAll.([BII)Ljava/util/List;";
			// Creates a new Java byte array holding a copy of the managed bytes. A null value
			// gives IntPtr.Zero, which Java receives as null.
			IntPtr native_value = JNIEnv.NewArray (value);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_value);
				__args [1] = new JniArgumentValue (channels);
				__args [2] = new JniArgumentValue (resolution);
				// A static call, so no instance is passed. The three arguments keep the order of
				// the signature: array, channels, resolution.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to the JavaList wrapper,
				// which then owns and releases it. Each inner list is exposed as IList of
				// Java.Lang.Integer, not int, because Java stores boxed values.
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Java.Lang.Integer>>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Runs only for a non-null array, because a null value never produced a Java
				// array. The copy-back makes any change Java made to the bytes visible in the
				// caller's array. The local reference is then deleted so it does not take up a
				// slot in the JNI local reference table.
				if (value != null) {
					JNIEnv.CopyArray (native_value, value);
					JNIEnv.DeleteLocalRef (native_value);
				}
				// Keeps the managed array reachable until after the Java call and the copy-back
				// have finished.
				GC.KeepAlive (value);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// The runtime calls this when it registers the Java native method named in the Register
		/// attribute on ProcessServiceData. The delegate is created on the first request and cached
		/// in its field, so later registrations reuse the same instance.
		/// </summary>
		static Delegate GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler ()
		{
			// JNINativeWrapper.CreateDelegate wraps n_ProcessServiceData… so that a managed
			// exception is handled at the JNI boundary instead of unwinding into Java frames.
			if (cb_processServiceData_Ljava_util_UUID_arrayBIZ == null)
				cb_processServiceData_Ljava_util_UUID_arrayBIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_ProcessServiceData_Ljava_util_UUID_arrayBIZ);
			return cb_processServiceData_Ljava_util_UUID_arrayBIZ;
		}

		/// <summary>
		/// Entry point from Java when the Java side calls processServiceData on an object whose
		/// managed type overrides ProcessServiceData. Its parameters mirror the
		/// (Ljava/util/UUID;[BIZ)V signature, with the JNI environment and the Java this added in
		/// front.
		/// </summary>
		static void n_ProcessServiceData_Ljava_util_UUID_arrayBIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, IntPtr native_data, int status, bool notifying)
		{
			// DoNotTransfer is used because the handles belong to the JNI caller; the managed
			// wrapper must not release them.
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte array into a new managed array. A null Java array gives null.
			byte[]? data = (byte[]?) JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// A virtual call, so it reaches the most derived managed override. The null-forgiving
			// operators only silence nullability warnings; null values still pass through
			// unchanged.
			__this.ProcessServiceData (characteristic!, data!, status, notifying);
			// Copies the managed array back into the Java array, so any edits the override made
			// are seen by the Java caller. This is the reverse of the direction used in the
			// outgoing wrapper below.
			if (data != null)
				JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		/// <summary>
		/// The third Register argument names the connector method above, which links Java's
		/// processServiceData to managed overrides of this method.
		/// </summary>
		[global::Android.Runtime.Register ("processServiceData", "(Ljava/util/UUID;[BIZ)V", "GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler")]
		public override unsafe void ProcessServiceData (global::Java.Util.UUID? characteristic, byte[]? data, int status, bool notifying)
		{
			// The override sends the data to Java as a fresh Java array copy and, in the finally
			// block, copies back whatever Java wrote into it.
			IntPtr native_data = JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null characteristic is passed as IntPtr.Zero, which Java receives as null.
				// Otherwise the UUID's existing handle is passed without creating a new reference.
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (status);
				__args [3] = new JniArgumentValue (notifying);
				// InvokeVirtualVoidMethod makes a virtual Java call when this object is exactly
				// the bound type. For a managed subclass it makes a non-virtual call, so a
				// base.ProcessServiceData call from an override runs the Java implementation
				// instead of calling back into the override.
				_members.InstanceMethods.InvokeVirtualVoidMethod ("processServiceData.(Ljava/util/UUID;[BIZ)V", this, __args);
			} finally {
				// Same copy-back and release as in ParseDeltaFramesAll, skipped for a null array
				// because no Java array was made.
				if (data != null) {
					JNIEnv.CopyArray (native_data, data);
					JNIEnv.DeleteLocalRef (native_data);
				}
				// Both references stay reachable until Java has returned, so their handles cannot
				// be collected while they are still in use as arguments.
				GC.KeepAlive (characteristic);
				GC.KeepAlive (data);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Lazily creates and caches the delegate Java uses to reach managed overrides of
		/// ProcessServiceDataWritten.
		/// </summary>
		static Delegate GetProcessServiceDataWritten_Ljava_util_UUID_IHandler ()
		{
			if (cb_processServiceDataWritten_Ljava_util_UUID_I == null)
				cb_processServiceDataWritten_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ProcessServiceDataWritten_Ljava_util_UUID_I);
			return cb_processServiceDataWritten_Ljava_util_UUID_I;
		}

		/// <summary>
		/// Java-to-managed path for processServiceDataWritten(UUID, int). There is no array, so
		/// nothing needs to be copied back after the override runs.
		/// </summary>
		static void n_ProcessServiceDataWritten_Ljava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int status)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			// Dispatches virtually to the managed override and passes a null characteristic
			// through.
			__this.ProcessServiceDataWritten (characteristic!, status);
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (Ljava/util/UUID;I)V: a UUID and an int, with no return value.
		/// </summary>
		[global::Android.Runtime.Register ("processServiceDataWritten", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWritten_Ljava_util_UUID_IHandler")]
		public override unsafe void ProcessServiceDataWritten (global::Java.Util.UUID? characteristic, int status)
		{
			// The try/finally exists only to keep characteristic alive across the call; there is
			// no array to release.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod ("processServiceDataWritten.(Ljava/util/UUID;I)V", this, __args);
			} finally {
				GC.KeepAlive (characteristic);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate through which Java reaches managed overrides of QueryBiozSettings.
		/// </summary>
		static Delegate GetQueryBiozSettingsHandler ()
		{
			if (cb_queryBiozSettings == null)
				cb_queryBiozSettings = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_QueryBiozSettings);
			return cb_queryBiozSettings;
		}

		/// <summary>
		/// Returns a new JNI local reference to the Single produced by the managed method, so Java
		/// receives an object it can use. A null result is returned as IntPtr.Zero.
		/// </summary>
		static IntPtr n_QueryBiozSettings (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// JNIEnv.ToLocalJniHandle creates the local reference that is handed back across the
			// JNI boundary to Java.
			return JNIEnv.ToLocalJniHandle (__this.QueryBiozSettings ());
		}
#pragma warning restore 0169

		/// <summary>
		/// The method takes no arguments and returns an RxJava3 Single.
		/// </summary>
		[global::Android.Runtime.Register ("queryBiozSettings", "()Lio/reactivex/rxjava3/core/Single;", "GetQueryBiozSettingsHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Single? QueryBiozSettings ()
		{
			const string __id = "queryBiozSettings.()Lio/reactivex/rxjava3/core/Single;";
			// With no arguments, a null argument pointer is passed instead of a stack buffer.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for managed overrides of QueryFullSettings. It uses the same
		/// (pointer, pointer, reference) to reference marshal shape as QuerySettings and
		/// StopMeasurement.
		/// </summary>
		static Delegate GetQueryFullSettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Handler ()
		{
			if (cb_queryFullSettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_ == null)
				cb_queryFullSettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_QueryFullSettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_);
			return cb_queryFullSettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_;
		}

		/// <summary>
		/// Resolves the nested PmdMeasurementType argument to its managed wrapper, calls the
		/// managed override, and returns its Single as a new local reference.
		/// </summary>
		static IntPtr n_QueryFullSettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType? type = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (native_type, JniHandleOwnership.DoNotTransfer);
			// A null type from Java is passed to the override as null, despite the null-forgiving
			// operator.
			return JNIEnv.ToLocalJniHandle (__this.QueryFullSettings (type!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Differs from QuerySettings only in the Java method it calls, queryFullSettings. The
		/// argument and return types are the same.
		/// </summary>
		[global::Android.Runtime.Register ("queryFullSettings", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;)Lio/reactivex/rxjava3/core/Single;", "GetQueryFullSettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Handler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Single? QueryFullSettings (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType? type)
		{
			const string __id = "queryFullSettings.(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;)Lio/reactivex/rxjava3/core/Single;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The type is cast to Java.Lang.Object before .Handle is read. A null type becomes
				// IntPtr.Zero, which Java receives as null.
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (type);
			}
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for managed overrides of QuerySettings.
		/// </summary>
		static Delegate GetQuerySettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Handler ()
		{
			if (cb_querySettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_ == null)
				cb_querySettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_QuerySettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_);
			return cb_querySettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_;
		}

		static IntPtr n_QuerySettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType? type = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.QuerySettings (type!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java querySettings method for the given PmdMeasurementType and wraps the
		/// Single it returns. A null result is returned as null.
		/// </summary>
		[global::Android.Runtime.Register ("querySettings", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;)Lio/reactivex/rxjava3/core/Single;", "GetQuerySettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Handler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Single? QuerySettings (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType? type)
		{
			const string __id = "querySettings.(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;)Lio/reactivex/rxjava3/core/Single;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (type);
			}
		}

		/**
	 * SDK-mode reading is supported from device firmware 2.0.2147
	 * @param checkConnection check if connected before making read request
	 * @return onSuccess response for query for success [PmdSdkModeStatus]
	 */
#pragma warning disable 0169
		static Delegate GetReadFeature_ZHandler ()
		{
			// Creates the ReadFeature callback delegate on first use. The marshal shape
			// _JniMarshal_PPZ_L matches a single boolean argument with an object result.
			if (cb_readFeature_Z == null)
				cb_readFeature_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_ReadFeature_Z);
			return cb_readFeature_Z;
		}

		/// <summary>
		/// The boolean arrives already converted, so only the instance has to be resolved before
		/// the managed override is called.
		/// </summary>
		static IntPtr n_ReadFeature_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.ReadFeature (checkConnection));
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature (Z)Lio/reactivex/rxjava3/core/Single; takes one Java boolean and returns a
		/// Single.
		/// </summary>
		[global::Android.Runtime.Register ("readFeature", "(Z)Lio/reactivex/rxjava3/core/Single;", "GetReadFeature_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Single? ReadFeature (bool checkConnection)
		{
			const string __id = "readFeature.(Z)Lio/reactivex/rxjava3/core/Single;";
			// There is no try/finally because the only argument is a primitive: no reference needs
			// to be released or kept alive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for managed overrides of StartMeasurement. The marshal shape
		/// _JniMarshal_PPLL_L matches its two reference arguments.
		/// </summary>
		static Delegate GetStartMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdSetting_Handler ()
		{
			if (cb_startMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdSetting_ == null)
				cb_startMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdSetting_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_StartMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdSetting_);
			return cb_startMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdSetting_;
		}

		/// <summary>
		/// Resolves both the measurement type and the setting to managed wrappers with
		/// DoNotTransfer, because Java still owns those handles.
		/// </summary>
		static IntPtr n_StartMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdSetting_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type, IntPtr native_setting)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType? type = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (native_type, JniHandleOwnership.DoNotTransfer);
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdSetting? setting = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdSetting> (native_setting, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StartMeasurement (type!, setting!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Sends a measurement type and a PmdSetting to Java. The result is a Completable rather
		/// than a Single, so it carries no value, only completion or an error.
		/// </summary>
		[global::Android.Runtime.Register ("startMeasurement", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdSetting;)Lio/reactivex/rxjava3/core/Completable;", "GetStartMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdSetting_Handler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Completable? StartMeasurement (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType? type, global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdSetting? setting)
		{
			const string __id = "startMeasurement.(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdSetting;)Lio/reactivex/rxjava3/core/Completable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// The setting's handle is read directly, while the type is cast to
				// Java.Lang.Object first. A null for either one becomes a Java null.
				__args [1] = new JniArgumentValue ((setting == null) ? IntPtr.Zero : setting.Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (type);
				GC.KeepAlive (setting);
			}
		}

/**
	 * Start SDK mode.
	 */
#pragma warning disable 0169
		static Delegate GetStartSDKModeHandler ()
		{
			// Creates the StartSDKMode callback delegate on first use and reuses it after that.
			if (cb_startSDKMode == null)
				cb_startSDKMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StartSDKMode);
			return cb_startSDKMode;
		}

		/// <summary>
		/// Java-to-managed path for startSDKMode, which takes no arguments. The Completable from
		/// the managed override is returned as a local reference.
		/// </summary>
		static IntPtr n_StartSDKMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StartSDKMode ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature ()Lio/reactivex/rxjava3/core/Completable; means no arguments and a Completable
		/// result.
		/// </summary>
		[global::Android.Runtime.Register ("startSDKMode", "()Lio/reactivex/rxjava3/core/Completable;", "GetStartSDKModeHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Completable? StartSDKMode ()
		{
			const string __id = "startSDKMode.()Lio/reactivex/rxjava3/core/Completable;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

#pragma warning disable 0169
		/// <summary>
		/// Caches the delegate for managed overrides of StopMeasurement.
		/// </summary>
		static Delegate GetStopMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Handler ()
		{
			if (cb_stopMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_ == null)
				cb_stopMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_StopMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_);
			return cb_stopMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_;
		}

		static IntPtr n_StopMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_ (IntPtr jnienv, IntPtr native__this, IntPtr native_type)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType? type = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (native_type, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.StopMeasurement (type!));
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java stopMeasurement method for the given measurement type. The result is a
		/// Completable, as with StartMeasurement.
		/// </summary>
		[global::Android.Runtime.Register ("stopMeasurement", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;)Lio/reactivex/rxjava3/core/Completable;", "GetStopMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Handler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Completable? StopMeasurement (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType? type)
		{
			const string __id = "stopMeasurement.(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;)Lio/reactivex/rxjava3/core/Completable;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((type == null) ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (type);
			}
		}

		/**
	 * Stop SDK mode.
	 */
#pragma warning disable 0169
		static Delegate GetStopSDKModeHandler ()
		{
			// Creates the StopSDKMode callback delegate on first use. It shares the argument-free
			// shape of StartSDKMode.
			if (cb_stopSDKMode == null)
				cb_stopSDKMode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_StopSDKMode);
			return cb_stopSDKMode;
		}

		static IntPtr n_StopSDKMode (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.StopSDKMode ());
		}
#pragma warning restore 0169

		/// <summary>
		/// Mirrors StartSDKMode but calls the Java stopSDKMode method.
		/// </summary>
		[global::Android.Runtime.Register ("stopSDKMode", "()Lio/reactivex/rxjava3/core/Completable;", "GetStopSDKModeHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Completable? StopSDKMode ()
		{
			const string __id = "stopSDKMode.()Lio/reactivex/rxjava3/core/Completable;";
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/**
	 * Acceleromter data container.
	 * Contains vector of accelerometer data and timestamp
	 */
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$AccData", DoNotGenerateAcw=true)]
		public partial class AccData : global::Java.Lang.Object {
			/**
		 * Accelerometer data acceleration as mG
		 */
			[global::Android.Runtime.Register ("accSamples")]
			public global::System.Collections.IList? AccSamples {
				// Reads the Java field accSamples, whose signature Ljava/util/List; makes it a
				// java.util.List.
				get {
					const string __id = "accSamples.Ljava/util/List;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					// Wraps the field's local reference as a non-generic JavaList, which takes
					// ownership of the reference. A null field gives null despite the operator.
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
				// Stores a managed list into the Java field.
				set {
					const string __id = "accSamples.Ljava/util/List;";
					// Produces a JNI local reference that represents the managed list on the Java
					// side.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
					} finally {
						// The field keeps its own reference to the list, so the temporary local
						// reference is released even if SetValue throws.
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}


			/**
		 * Accelerometer data timestamp as nanoseconds
		 */
			[global::Android.Runtime.Register ("timeStamp")]
			public long TimeStamp {
				// Field signature J means a Java long, read and written as a 64-bit value with no
				// object handles involved.
				get {
					const string __id = "timeStamp.J";

					var __v = _members.InstanceFields.GetInt64Value (__id, this);
					return __v;
				}
				set {
					const string __id = "timeStamp.J";

					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// Handle of the Java class AccData. The new modifier hides the base class member with
			/// the same name.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Returns AccData's own lookup table, so the inherited Java.Lang.Object machinery
			/// resolves members against the AccData Java class and not against its base.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.DefaultConstructor' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Protected by LinkerConfig.xml")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Together with ThresholdType, this gives the base class the Java class and the
			/// managed type that this binding stands for. The base class compares them with the
			/// runtime type of the instance.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.DefaultConstructor' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Protected by LinkerConfig.xml")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			/// <summary>
			/// The managed type recorded in AccData's lookup table.
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.DefaultConstructor' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Protected by LinkerConfig.xml")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Lookup table for the nested Java class BlePMDClient$AccData. Inside AccData,
			/// _members refers to this field and not to the outer class's table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$AccData", typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.AccData));

			/// <summary>
			/// Used by the runtime to wrap a Java object that already exists. The transfer value
			/// says whether the wrapper takes ownership of the reference.
			/// </summary>
			protected AccData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
			/// <summary>
			/// Signature (B[BJ)V: a Java byte (passed as sbyte), a byte array and a long.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(B[BJ)V", "")]
			public unsafe AccData (sbyte type, byte[]? value, long timeStamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle that is already set means a Java object has already been attached to
				// this managed object, so creating another one would duplicate it.
				if (Handle != IntPtr.Zero)
					return;

				// Constructors are looked up by signature alone. The Java class is already fixed
				// by _members.
				const string __id = "(B[BJ)V";
				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (type);
					__args [1] = new JniArgumentValue (native_value);
					__args [2] = new JniArgumentValue (timeStamp);
					// StartCreateInstance creates the Java object for the runtime type of this.
					// For a managed subclass, the matching Java class is used instead of AccData.
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// Binds the new reference to this wrapper before FinishCreateInstance runs.
					// Any callback into managed code during Java construction can then find its
					// managed object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction, running the Java constructor in the case where
					// StartCreateInstance did not already run it.
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Copies back and releases the temporary Java array, the same way the methods
					// above do. This is skipped when value is null.
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					GC.KeepAlive (value);
				}
			}

			/**
		 * Helper constructor to calculate actual {@link #accSamples} values from delta-encoded input.
		 *
		 * @param value delta-encoded input byte array, encoded with factors [[.FACTOR_ACC_X], [.FACTOR_ACC_Y], [.FACTOR_ACC_Z]], matching the
		 * requested  [BlePMDClient.PmdSetting.resolution] 
		 * @param factor scale accelerations with this factor [BlePMDClient.PmdSetting.factor] * [.FACTOR_ACC_X3]
		 * @param resolution [BlePMDClient.PmdSetting.resolution]
		 * @param timeStamp from PPD data frame
		 */
			[global::Android.Runtime.Register (".ctor", "([BFIJ)V", "")]
			public unsafe AccData (byte[]? value, float factor, int resolution, long timeStamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Follows the same create, bind and finish sequence as the constructor above, with
				// the signature ([BFIJ)V: a byte array, a float factor, an int resolution and a
				// long timestamp.
				if (Handle != IntPtr.Zero)
					return;

				const string __id = "([BFIJ)V";
				// The delta-encoded bytes are copied into a new Java array. The float factor and
				// int resolution are passed by value.
				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_value);
					__args [1] = new JniArgumentValue (factor);
					__args [2] = new JniArgumentValue (resolution);
					__args [3] = new JniArgumentValue (timeStamp);
					var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					GC.KeepAlive (value);
				}
			}

			/**
		 * Accelerometer data sample.
		 * <br></br>
		 * Contains X,Y and Z acceleration components as mG.
		 */
			[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$AccData$AccSample", DoNotGenerateAcw=true)]
			public partial class AccSample : global::Java.Lang.Object {
				/// <summary>
				/// Each of x, y and z is a Java int field (signature I). Every get or set is a
				/// separate JNI field access on the Java object, with no cached copy on the managed
				/// side.
				/// </summary>
				[global::Android.Runtime.Register ("x")]
				public int X {
					get {
						const string __id = "x.I";

						var __v = _members.InstanceFields.GetInt32Value (__id, this);
						return __v;
					}
					set {
						const string __id = "x.I";

						_members.InstanceFields.SetValue (__id, this, value);
					}
				}

				/// <summary>
				/// The y component, read and written through its Java int field in the same way as
				/// X.
				/// </summary>
				[global::Android.Runtime.Register ("y")]
				public int Y {
					get {
						const string __id = "y.I";

						var __v = _members.InstanceFields.GetInt32Value (__id, this);
						return __v;
					}
					set {
						const string __id = "y.I";

						_members.InstanceFields.SetValue (__id, this, value);
					}
				}

				/// <summary>
				/// The z component, read and written through its Java int field in the same way as
				/// X.
				/// </summary>
				[global::Android.Runtime.Register ("z")]
				public int Z {
					get {
						const string __id = "z.I";

						var __v = _members.InstanceFields.GetInt32Value (__id, this);
						return __v;
					}
					set {
						const string __id = "z.I";

						_members.InstanceFields.SetValue (__id, this, value);
					}
				}

				/// <summary>
				/// Handle of the Java class that this sample type is bound to. It is read from the
				/// _members table in scope.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hands the in-scope _members table to the inherited Java.Lang.Object machinery.
				/// Member lookups for AccSample instances go through that table.
				/// </summary>
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2091:Target generic argument does not satisfy 'DynamicallyAccessedMemberTypes.DefaultConstructor' in target method or type. The generic parameter of the source method or type does not have matching annotations.", Justification = "Protected by LinkerConfig.xml")]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}
			}
		}
	}
}
