/*
 * BleGattBaseInvoker is a concrete managed class for the abstract Java class
 * com/renridor/androidcommunications/api/ble/model/gatt/BleGattBase, so a Java instance of it can
 * be wrapped from an existing handle. Each override packs its arguments into a stack-allocated JNI
 * argument array and calls the Java method by its name and signature. All of these calls go
 * through the static _members lookup, which is bound to the Java class name.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt {
    [global::Android.Runtime.RegisterAttribute("com/renridor/androidcommunications/api/ble/model/gatt/BleGattBase", DoNotGenerateAcw=true)]
    internal class BleGattBaseInvoker : BleGattBase {

        public BleGattBaseInvoker (IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer)
        {
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

		[global::Android.Runtime.RegisterAttribute ("processServiceData", "(Ljava/util/UUID;[BIZ)V", "GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler")]
		public override unsafe void ProcessServiceData (global::Java.Util.UUID? p0, byte[]? p1, int p2, bool p3)
		{
			// Copies the managed bytes into a new Java byte array, held as a local reference that
			// the finally block releases.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewArray (p1);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null UUID is passed to Java as a null reference (IntPtr.Zero).
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				__args [3] = new JniArgumentValue (p3);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("processServiceData.(Ljava/util/UUID;[BIZ)V", this, __args);
			} finally {
				// The array is copied back before the reference is deleted, so any bytes Java
				// changed during the call show up in p1.
				if (p1 != null) {
					global::Android.Runtime.JNIEnv.CopyArray (native_p1, p1);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				}
				// These calls keep the managed wrappers reachable until the Java call has
				// returned, so their JNI handles stay valid while it runs.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		[global::Android.Runtime.RegisterAttribute ("processServiceDataWritten", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWritten_Ljava_util_UUID_IHandler")]
		public override unsafe void ProcessServiceDataWritten (global::Java.Util.UUID? p0, int p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((p0 == null) ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("processServiceDataWritten.(Ljava/util/UUID;I)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		/// <summary>
		/// This is shared by the type and both overrides, and it caches the Java class and method
		/// lookups for BleGattBase.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/BleGattBase", typeof (BleGattBaseInvoker));
	}
}
