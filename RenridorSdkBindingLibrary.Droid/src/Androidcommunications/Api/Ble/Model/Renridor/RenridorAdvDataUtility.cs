/*
 * Lets .NET code call a Java singleton whose static helpers read advertising data. One helper maps
 * an advertised local name to a model name, and the other tells whether a given name belongs to
 * the vendor's devices. Instance reads the singleton's INSTANCE static field each time it is
 * accessed, but both helpers are called as static Java methods, so they do not need that instance.
 * Each helper creates a Java local string, invokes the method through the JniPeerMembers table and
 * frees the string in finally.
 */
#pragma warning disable 1591

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor {

	/// <summary>
	/// <para>Provides utils to extract information from the BLE advertising (ADV) packet 
	///  This version of RenridorAdvDataUtility is not being maintained. This is left as reference. Update missing methods for the latest BLE-SDK-API.</para>
	/// </summary>
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/renridor/RenridorAdvDataUtility", DoNotGenerateAcw = true)]
	public sealed class RenridorAdvDataUtility : global::Java.Lang.Object {
		/// <summary>
		/// Fetches the static field on every access and maps it to a managed peer. TransferLocalRef
		/// releases the local reference that the field read returns.
		/// </summary>
		[global::Android.Runtime.Register ("INSTANCE")]
		public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.RenridorAdvDataUtility Instance {
			get {
				return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.RenridorAdvDataUtility> (_members.StaticFields.GetObjectValue ("INSTANCE.Lcom/renridor/androidcommunications/api/ble/model/renridor/RenridorAdvDataUtility;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			}
		}

		internal static new nint class_ref {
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
		/// One table for the whole class. The INSTANCE field and both static methods are looked up
		/// through it by "name.descriptor" keys.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/renridor/RenridorAdvDataUtility", typeof (RenridorAdvDataUtility));

		/// <summary>
		/// Wraps an existing Java reference, for example the one that Instance obtains through
		/// GetObject.
		/// </summary>
		internal RenridorAdvDataUtility (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register ("getRenridorModelNameFromAdvLocalName", "(Ljava/lang/String;)Ljava/lang/String;", "")]
		public static unsafe string GetRenridorModelNameFromAdvLocalName (string advLocalName)
		{
			// Copies the advertised local name into a Java string held as a local reference, which
			// is freed in finally even when the Java call throws.
			var native_advLocalName = global::Android.Runtime.JNIEnv.NewString (advLocalName);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_advLocalName);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getRenridorModelNameFromAdvLocalName.(Ljava/lang/String;)Ljava/lang/String;", __args);
				// The Java result is copied into a managed string and its local reference
				// released. The null-forgiving operator only silences the compiler, so a null
				// result is still returned as null.
				return global::Android.Runtime.JNIEnv.GetString (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_advLocalName);
			}
		}

		[global::Android.Runtime.Register ("isRenridorDevice", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsRenridorDevice (string name)
		{
			var native_name = global::Android.Runtime.JNIEnv.NewString (name);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_name);
				// The boolean comes back directly, so the argument string is the only local
				// reference left to free.
				return _members.StaticMethods.InvokeBooleanMethod ("isRenridorDevice.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
			}
		}
	}
}
