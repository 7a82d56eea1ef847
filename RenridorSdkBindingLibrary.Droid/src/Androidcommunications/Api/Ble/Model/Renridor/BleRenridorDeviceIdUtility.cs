/*
 * Lets .NET code call two static Java helpers that work on device ID strings: one checks whether
 * an ID is valid, and one returns the full ID built from a given ID. Both follow the same JNI
 * path: create a Java local string, invoke the static method through the class's JniPeerMembers
 * table, convert the result, and free the argument string in a finally block. The class keeps no
 * managed state; the Java side does all the work.
 */
#pragma warning disable 1591

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor {
	/// <summary>
	/// <para>Utility for Renridor BLE device IDs 
	/// </para>
	/// </summary>
 
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceIdUtility", DoNotGenerateAcw=true)]
	public sealed class BleRenridorDeviceIdUtility : global::Java.Lang.Object {

		internal static nint class_ref {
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
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Built once from the JNI class name. The two static calls resolve their Java methods
		/// through it by "name.descriptor" keys.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceIdUtility", typeof (BleRenridorDeviceIdUtility));

		/// <summary>
		/// Used when an existing Java instance has to be wrapped; the two helpers below are static
		/// and do not need an instance.
		/// </summary>
		internal BleRenridorDeviceIdUtility (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("assemblyFullRenridorDeviceId", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string AssemblyFullRenridorDeviceId (string deviceId)
		{
			// A Java local reference that has to be released by hand, which the finally block does
			// whether or not the call throws.
			var native_deviceId = global::Android.Runtime.JNIEnv.NewString (deviceId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_deviceId);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("assemblyFullRenridorDeviceId.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// GetString copies the returned Java string into a managed string and releases its
				// local reference. The null-forgiving operator does not stop a null Java result
				// from coming back as null.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}

		[global::Android.Runtime.Register ("isValidDeviceId", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsValidDeviceId (string deviceId)
		{
			var native_deviceId = global::Android.Runtime.JNIEnv.NewString (deviceId);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_deviceId);
				// The result is a primitive boolean, so only the argument string has to be freed.
				return _members.StaticMethods.InvokeBooleanMethod ("isValidDeviceId.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceId);
			}
		}
	}
}
