/*
 * Exposes a Java heart-rate GATT client class to .NET through JNI bindings. Each managed member
 * reaches its Java counterpart by a "name.signature" id looked up through the shared _members
 * table. Calls go both ways. Managed callers invoke ObserveHrNotifications, ProcessServiceData and
 * ProcessServiceDataWritten, which pack their arguments into stack-allocated JniArgumentValue
 * arrays and call the Java virtual method. When Java calls those methods on a managed subclass,
 * the static n_ callbacks find the managed peer and run its override. The three UUID properties
 * and every HrNotificationData property read or write the Java fields directly on each access, so
 * no value is held on the managed side.
 */
using System;

using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;
using Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt;

using System.Collections;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client {
	/// <summary>
	/// DoNotGenerateAcw is true, so no Java wrapper class is generated and the binding attaches to
	/// the existing Java class named here.
	/// </summary>
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleHrClient", DoNotGenerateAcw=true)]
	public class BleHrClient : global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase {

		/// <summary>
		/// The Java class lookup that every method, field and constructor call in this class goes
		/// through; each id string has the form "javaName.jniSignature".
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleHrClient", typeof (BleHrClient));

		/// <summary>
		/// Hides the base class's class_ref so that code using this type gets the JNI class handle
		/// of this Java class rather than the parent's.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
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
		/// Used when the runtime wraps a Java object that already exists; transfer tells the
		/// wrapper whether it takes ownership of javaReference.
		/// </summary>
		protected BleHrClient (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Cached delegate, built lazily by the handler method that the Register attribute on
		/// ObserveHrNotifications names; later requests reuse it.
		/// </summary>
		static Delegate? cb_observeHrNotifications_Z;
#pragma warning disable 0169
		static Delegate GetObserveHrNotifications_ZHandler ()
		{
			if (cb_observeHrNotifications_Z is null)
				cb_observeHrNotifications_Z = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPZ_L (n_ObserveHrNotifications_Z));
			return cb_observeHrNotifications_Z;
		}
		/// <summary>
		/// Entry point when Java calls observeHrNotifications. DoNotTransfer is used because the
		/// incoming reference belongs to the Java caller. The Flowable returned by the managed
		/// method is turned back into a local JNI handle for Java.
		/// </summary>
		static IntPtr n_ObserveHrNotifications_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BleHrClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var __ret = __this.ObserveHrNotifications (checkConnection);
			return global::Android.Runtime.JNIEnv.ToLocalJniHandle (__ret);
		}
#pragma warning restore 0169

		/// <summary>
		/// The JNI signature (Z)Lio/reactivex/rxjava3/core/Flowable; means one boolean argument and
		/// a Flowable result.
		/// </summary>
		[global::Android.Runtime.Register ("observeHrNotifications", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetObserveHrNotifications_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? ObserveHrNotifications (bool checkConnection)
		{
			const string __id = "observeHrNotifications.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			// One slot for the single boolean argument; the stack allocation lives only for this
			// call.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// A virtual call, so a Java-side override runs. TransferLocalRef lets the wrapper take
			// over the returned local reference.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (_members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate? cb_processServiceData_Ljava_util_UUID_arrayBIZ;
#pragma warning disable 0169
		static Delegate GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler ()
		{
			if (cb_processServiceData_Ljava_util_UUID_arrayBIZ is null)
				cb_processServiceData_Ljava_util_UUID_arrayBIZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLLIZ_V (n_ProcessServiceData_Ljava_util_UUID_arrayBIZ));
			return cb_processServiceData_Ljava_util_UUID_arrayBIZ;
		}

		/// <summary>
		/// Entry point when Java calls processServiceData. The byte array comes across as a managed
		/// copy, not a view of the Java array.
		/// </summary>
		static void n_ProcessServiceData_Ljava_util_UUID_arrayBIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, IntPtr native_data, int status, bool notifying)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BleHrClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof (byte));
			// Edits that the managed override makes to data live only in the copy until they are
			// written back below.
			__this.ProcessServiceData (characteristic, data!, status, notifying);
			// Writes the managed copy back into the Java array so the Java caller sees any
			// changes; nothing is written back when the array was null.
			if (data is not null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("processServiceData", "(Ljava/util/UUID;[BIZ)V", "GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler")]
		public override unsafe void ProcessServiceData (global::Java.Util.UUID? characteristic, byte[]? data, int status, bool notifying)
		{
			// The Java call gets a fresh Java array built from data. Changes made on the Java side
			// must therefore be copied back in the finally block.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				var __id = "processServiceData.(Ljava/util/UUID;[BIZ)V";
				var __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) characteristic) is null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (status);
				__args [3] = new JniArgumentValue (notifying);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release of the local array reference happen only when data was
				// supplied. Because this runs in finally, they happen even if the Java call
				// throws.
				if (data is not null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Only raw handles were passed to Java, so these calls keep the managed objects
				// from being collected until the call has returned.
				GC.KeepAlive (characteristic);
				GC.KeepAlive (data);
			}
		}

		static Delegate? cb_processServiceDataWritten_Ljava_util_UUID_I;
#pragma warning disable 0169
		static Delegate GetProcessServiceDataWritten_Ljava_util_UUID_IHandler ()
		{
			if (cb_processServiceDataWritten_Ljava_util_UUID_I is null)
				cb_processServiceDataWritten_Ljava_util_UUID_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate (new _JniMarshal_PPLI_V (n_ProcessServiceDataWritten_Ljava_util_UUID_I));
			return cb_processServiceDataWritten_Ljava_util_UUID_I;
		}

		/// <summary>
		/// Entry point when Java calls processServiceDataWritten; it finds the managed peer and the
		/// UUID wrapper, then runs the managed override.
		/// </summary>
		static void n_ProcessServiceDataWritten_Ljava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int status)
		{
			var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BleHrClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			var characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
			__this.ProcessServiceDataWritten (characteristic, status);
		}
#pragma warning restore 0169

		[global::Android.Runtime.Register ("processServiceDataWritten", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWritten_Ljava_util_UUID_IHandler")]
		public override unsafe void ProcessServiceDataWritten (global::Java.Util.UUID? characteristic, int status)
		{
			try {
				var __id = "processServiceDataWritten.(Ljava/util/UUID;I)V";
				var __args = stackalloc JniArgumentValue [2];
				// A null characteristic is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) characteristic) is null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Each get reads the Java static field again through JNI; the UUID wrapper is not cached
		/// here.
		/// </summary>
		[global::Android.Runtime.Register ("BODY_SENSOR_LOCATION")]
		public static global::Java.Util.UUID? BodySensorLocation {
			get {
				const string __id = "BODY_SENSOR_LOCATION.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("HR_MEASUREMENT")]
		public static global::Java.Util.UUID? HrMeasurement {
			get {
				const string __id = "HR_MEASUREMENT.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[global::Android.Runtime.Register ("HR_SERVICE")]
		public static global::Java.Util.UUID? HrService {
			get {
				const string __id = "HR_SERVICE.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Creates a new Java instance whose constructor takes a BleGattTxInterface. txInterface is
		/// passed as its Java handle, or as null.
		/// </summary>
		[global::Android.Runtime.Register (".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", "")]
		public unsafe BleHrClient (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface? txInterface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The handle is already set when the runtime created this instance for an existing
			// Java object, so a second Java object must not be made.
			if (Handle != IntPtr.Zero)
				return;

			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (((global::Java.Lang.Object?) txInterface) is null ? IntPtr.Zero : ((global::Java.Lang.Object) txInterface).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java type.
				// SetHandle binds this managed object before FinishCreateInstance runs the Java
				// constructor, so calls back from Java during construction can reach this
				// instance.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", this, __args);
			} finally {
				GC.KeepAlive (txInterface);
			}
		}

		/// <summary>
		/// Managed view of the nested Java class BleHrClient$HrNotificationData; it holds no data
		/// of its own, and every property goes to the Java object's fields.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleHrClient$HrNotificationData", DoNotGenerateAcw = true)]
		public class HrNotificationData : global::Java.Lang.Object {

			protected HrNotificationData (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// The signature (IZILjava/util/List;ZJZ)V fixes the argument order: int hrValue,
			/// boolean sensorContact, int energy, List rrs, boolean sensorContactSupported, long
			/// cumulativeRR, boolean rrPresent.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(IZILjava/util/List;ZJZ)V", "")]
			public unsafe HrNotificationData (int hrValue, bool sensorContact, int energy, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? rrs, bool sensorContactSupported, long cumulativeRR, bool rrPresent) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// rrs is turned into a Java list held by a local reference. The finally block
				// deletes that reference once the Java constructor has run.
				IntPtr native_rrs = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (rrs);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [7];
					__args [0] = new JniArgumentValue (hrValue);
					__args [1] = new JniArgumentValue (sensorContact);
					__args [2] = new JniArgumentValue (energy);
					__args [3] = new JniArgumentValue (native_rrs);
					__args [4] = new JniArgumentValue (sensorContactSupported);
					__args [5] = new JniArgumentValue (cumulativeRR);
					__args [6] = new JniArgumentValue (rrPresent);
					var __r = _members.InstanceMethods.StartCreateInstance ("(IZILjava/util/List;ZJZ)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(IZILjava/util/List;ZJZ)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rrs);
					GC.KeepAlive (rrs);
				}
			}

			/// <summary>
			/// Separate from the outer class's _members because it is keyed to the nested Java
			/// class name. Being static readonly, it is set before any instance code uses it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleHrClient$HrNotificationData", typeof (HrNotificationData));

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
			/// Backed by the Java long field cumulativeRR (JNI type J); get and set both go
			/// straight to the Java object.
			/// </summary>
			[global::Android.Runtime.Register ("cumulativeRR")]
			public long CumulativeRR {
				get {
					return _members.InstanceFields.GetInt64Value ("cumulativeRR.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("cumulativeRR.J", this, value);
				}
			}

			/// <summary>
			/// Backed by the Java int field energy.
			/// </summary>
			[global::Android.Runtime.Register ("energy")]
			public int Energy {
				get {
					return _members.InstanceFields.GetInt32Value ("energy.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("energy.I", this, value);
				}
			}

			/// <summary>
			/// Backed by the Java int field hrValue; a value assigned here is seen at once by Java
			/// code reading that field.
			/// </summary>
			[global::Android.Runtime.Register ("hrValue")]
			public int HrValue {
				get {
					return _members.InstanceFields.GetInt32Value ("hrValue.I", this);
				}
				set {
					_members.InstanceFields.SetValue ("hrValue.I", this, value);
				}
			}

			/// <summary>
			/// Backed by the Java boolean field rrPresent; the constructor sets it together with
			/// rrs.
			/// </summary>
			[global::Android.Runtime.Register ("rrPresent")]
			public bool RrPresent {
				get {
					return _members.InstanceFields.GetBooleanValue ("rrPresent.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("rrPresent.Z", this, value);
				}
			}

			/// <summary>
			/// The getter wraps the Java list in a non-generic JavaList, so elements come back as
			/// Java.Lang.Integer objects rather than typed ints.
			/// </summary>
			[global::Android.Runtime.Register ("rrs")]
			public global::System.Collections.IList? Rrs {
				get {
					const string __id = "rrs.Ljava/util/List;";

					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle,JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "rrs.Ljava/util/List;";

					// The setter builds a Java list from value and stores it in the field. It then
					// releases only its own local reference; the field keeps the list reachable on
					// the Java side.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Backed by the Java boolean field sensorContact.
			/// </summary>
			[global::Android.Runtime.Register ("sensorContact")]
			public bool SensorContact {
				get {
					return _members.InstanceFields.GetBooleanValue ("sensorContact.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("sensorContact.Z", this, value);
				}
			}

			/// <summary>
			/// Backed by the Java boolean field sensorContactSupported, set separately from
			/// sensorContact in the constructor.
			/// </summary>
			[global::Android.Runtime.Register ("sensorContactSupported")]
			public bool SensorContactSupported {
				get {
					return _members.InstanceFields.GetBooleanValue ("sensorContactSupported.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("sensorContactSupported.Z", this, value);
				}
			}

		}
	}
}
