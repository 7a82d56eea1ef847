/*
 * Wraps a Java battery-service GATT client so C# code can construct it around a transmit
 * interface, read its service UUID, subscribe to battery status as an RxJava Flowable, and pass
 * GATT read, notify and write results to the Java object. Every member resolves through the static
 * _members table, which finds Java fields, constructors and methods by name and JNI signature
 * strings. The class is sealed and registers no handlers, so each call runs one way, from C# into
 * Java. The nested Companion wraps the Kotlin companion object and exposes the battery-level
 * characteristic UUID through a Java getter.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client {
	
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleBattClient']"
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleBattClient", DoNotGenerateAcw=true)]
	public sealed class BleBattClient : global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase {


		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleBattClient']/field[@name='BATTERY_SERVICE']"
		[global::Android.Runtime.Register ("BATTERY_SERVICE")]
		public static global::Java.Util.UUID BatteryService {
			// Each read fetches the static field from Java again and wraps the returned local
			// reference; TransferLocalRef gives that reference to the wrapper, so it is not
			// released here.
			get {
				const string __id = "BATTERY_SERVICE.Ljava/util/UUID;";
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// `new` hides the base class's class_ref, so code in this type gets the Java class for
		/// BleBattClient rather than the one for BleGattBase.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's own table makes base-class helpers resolve members against
			// BleBattClient's Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType tell the runtime which Java class and managed type
			// this wrapper stands for; both come from _members, so they stay consistent with the
			// method lookups.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists, such as one returned from a Java call, and
		/// takes the handle as given instead of creating a new Java instance.
		/// </summary>
		internal BleBattClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Static lookup table keyed by the JNI class name; every field read, constructor and
		/// method call in this class goes through it, so the string must match the Java class
		/// exactly.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleBattClient", typeof (BleBattClient));

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleBattClient']/constructor[@name='BleBattClient' and count(parameter)=1 and parameter[1][@type='com.renridor.androidcommunications.api.ble.model.gatt.BleGattTxInterface']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", "")]
		public unsafe BleBattClient (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface? txInterface)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero Handle means a Java peer is already bound to this object, so a second
			// Java instance is not created.
			if (Handle != IntPtr.Zero) {
				return;
			}

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null txInterface is passed to Java as a null reference (IntPtr.Zero) instead
				// of failing here.
				__args [0] = new JniArgumentValue (txInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) txInterface).Handle);
				// Creation is split into two steps: StartCreateInstance allocates the Java object,
				// SetHandle binds it to this wrapper, and FinishCreateInstance runs the Java
				// constructor with the same signature and arguments, so the wrapper is already
				// linked when the constructor runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", this, __args);
			} finally {
				// Keeps txInterface reachable until the JNI calls return, because __args holds
				// only its raw handle.
				global::System.GC.KeepAlive (txInterface);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleBattClient']/method[@name='monitorBatteryStatus' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("monitorBatteryStatus", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "")]
		public unsafe global::ReactiveX.RxJava3.Core.Flowable MonitorBatteryStatus (bool checkConnection)
		{
			// A one-slot argument buffer on the stack, so each call needs no heap allocation.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Non-virtual invocation runs monitorBatteryStatus as declared on this Java class,
			// with checkConnection passed as a JNI boolean.
			var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("monitorBatteryStatus.(Z)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
			// TransferLocalRef hands the returned local reference to the Flowable wrapper, which
			// then owns it.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleBattClient']/method[@name='processServiceData' and count(parameter)=4 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("processServiceData", "(Ljava/util/UUID;[BIZ)V", "")]
		public override unsafe void ProcessServiceData (global::Java.Util.UUID? characteristic, byte[] data, int status, bool notifying)
		{
			// Copies the managed bytes into a new Java byte[]; Java works on that copy, not on the
			// managed array.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (characteristic == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (status);
				__args [3] = new JniArgumentValue (notifying);
				// Abstract dispatch resolves processServiceData on the Java object's runtime
				// class.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("processServiceData.(Ljava/util/UUID;[BIZ)V", this, __args);
			} finally {
				// Any change Java made to its copy is written back into data, and then the Java
				// local reference is released. For example, if Java sets element 0 from 1 to 2,
				// data[0] reads 2 after the call. The null check skips both steps when no array
				// was given.
				if (data != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Both arguments stay reachable until here, because only their raw handles went to
				// Java.
				global::System.GC.KeepAlive (characteristic);
				global::System.GC.KeepAlive (data);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleBattClient']/method[@name='processServiceDataWritten' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("processServiceDataWritten", "(Ljava/util/UUID;I)V", "")]
		public override unsafe void ProcessServiceDataWritten (global::Java.Util.UUID? characteristic, int status)
		{
			// A null characteristic is sent as a null Java reference; status is passed unchanged
			// as a JNI int.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (characteristic == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (status);
				// Like ProcessServiceData, this uses abstract dispatch, so the Java runtime class
				// decides which implementation runs.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("processServiceDataWritten.(Ljava/util/UUID;I)V", this, __args);
			} finally {
				// Keeps characteristic alive until the JNI call has returned.
				global::System.GC.KeepAlive (characteristic);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleBattClient']/class[@name='Companion']"
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleBattClient$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

			/// <summary>
			/// Resolves the Java class of the companion (the $Companion inner class), not the class
			/// of BleBattClient.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing companion object that Java hands over, without creating a new one.
			/// </summary>
			internal Companion (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Lookup table for the $Companion class; the companion's constructor and getter
			/// resolve through this table rather than the outer one.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleBattClient$Companion", typeof (Companion));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleBattClient']/class[@name='Companion']/constructor[@name='BleBattClient.Companion' and count(parameter)=1 and parameter[1][@type='kotlin.jvm.internal.DefaultConstructorMarker']]"
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when a Java peer is already bound.
				if (Handle != IntPtr.Zero) {
					return;
				}

				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// The Kotlin marker argument is normally null and is then sent as IntPtr.Zero.
					__args [0] = new JniArgumentValue (_constructor_marker == null ? IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					// Uses the same two-step creation as the outer constructor: allocate, bind the
					// handle, then run the Java constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			/// <summary>
			/// Reads the UUID by calling the Java getter on this companion instance, not by reading
			/// a static field.
			/// </summary>
			public unsafe global::Java.Util.UUID BATTERY_LEVEL_CHARACTERISTIC {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleBattClient']/class[@name='Companion']/method[@name='getBATTERY_LEVEL_CHARACTERISTIC' and count(parameter)=0]"
				[global::Android.Runtime.Register ("getBATTERY_LEVEL_CHARACTERISTIC", "()Ljava/util/UUID;", "")]
				get {
					const string __id = "getBATTERY_LEVEL_CHARACTERISTIC.()Ljava/util/UUID;";
					// No arguments are passed (null), and each read calls into Java and wraps a
					// new UUID reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
		}
	}
}
