/*
 * BleGattFactory wraps the Java class
 * com/renridor/androidcommunications/api/ble/model/gatt/BleGattFactory. Its public constructor
 * turns a managed collection of Class objects into a java.util.Set, then builds the Java object
 * with it. GetRemoteServices calls the Java getRemoteServices method and turns the returned Set
 * into a managed collection of BleGattBase wrappers. Calls can also arrive from Java: the cached
 * delegate and the n_ callback wrap the Java arguments and call the same virtual
 * GetRemoteServices, so a managed override is used on both paths. Every JNI lookup goes through
 * the static _members.
 */
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt {
    [global::Android.Runtime.RegisterAttribute("com/renridor/androidcommunications/api/ble/model/gatt/BleGattFactory", DoNotGenerateAcw=true)]
    public class BleGattFactory : global::Java.Lang.Object {

		/// <summary>
		/// The delegate is cached here once it is built. The Register attribute on
		/// GetRemoteServices names the handler method that returns it.
		/// </summary>
		static Delegate? cb_getRemoteServices_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattTxInterface_;
#pragma warning disable 0169
		static Delegate GetGetRemoteServices_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattTxInterface_Handler ()
		{
			// The delegate is built on the first request and reused after that. The cast fixes the
			// marshalling shape: two pointers plus one object in, one object out.
			if (cb_getRemoteServices_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattTxInterface_ == null)
				cb_getRemoteServices_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattTxInterface_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetRemoteServices_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattTxInterface_);
			return cb_getRemoteServices_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattTxInterface_;
		}

		/// <summary>
		/// Java calls this when it invokes getRemoteServices. Both handles are wrapped with
		/// DoNotTransfer, so Java keeps ownership of the references it passed in.
		/// </summary>
		static IntPtr n_GetRemoteServices_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattTxInterface_ (IntPtr jnienv, IntPtr native__this, IntPtr native_txInterface)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattFactory? __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattFactory> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface? txInterface = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface> (native_txInterface, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is turned into a new local java.util.Set reference and returned
			// to Java as the method's result.
			return JavaSet<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase>.ToLocalJniHandle (__this.GetRemoteServices (txInterface));
		}
#pragma warning restore 0169

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/BleGattFactory", typeof (BleGattFactory));
		/// <summary>
		/// This is the JNI handle of the Java class, read from the shared _members.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				return _members;
			}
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
		/// This constructor wraps an existing Java object. The transfer argument decides whether
		/// the wrapper takes ownership of javaReference.
		/// </summary>
		protected BleGattFactory (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		[Register (".ctor", "(Ljava/util/Set;)V", "")]
		public unsafe BleGattFactory (global::System.Collections.Generic.ICollection<global::Java.Lang.Class>? clients) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already set, a Java object for this instance already exists, so a
			// second one is not created.
			if (Handle != IntPtr.Zero)
				return;

			// This is a temporary local Set reference. It is deleted in the finally block whether
			// construction succeeds or throws.
			IntPtr native_clients = JavaSet<global::Java.Lang.Class>.ToLocalJniHandle (clients);
			try {

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_clients);
				// StartCreateInstance uses the runtime type, so a managed subclass gets its own
				// Java peer class. SetHandle takes ownership of the new local reference before
				// FinishCreateInstance runs the (Ljava/util/Set;)V constructor on that object.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/Set;)V", ((object) this).GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/Set;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_clients);
				global::System.GC.KeepAlive (clients);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("getRemoteServices", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)Ljava/util/Set;", "GetGetRemoteServices_Lcom_renridor_androidcommunications_api_ble_model_gatt_BleGattTxInterface_Handler")]
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> GetRemoteServices (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface? txInterface)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null txInterface is sent to Java as a null reference.
				__args [0] = new JniArgumentValue ((txInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) txInterface).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("getRemoteServices.(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)Ljava/util/Set;", this, __args);
				// The returned local reference is handed over with TransferLocalRef, so the
				// managed collection owns it and releases it.
				return JavaSet<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// txInterface is kept reachable until the call returns, so its handle stays valid
				// during the Java call.
				global::System.GC.KeepAlive (txInterface);
			}
		}
	}
}
