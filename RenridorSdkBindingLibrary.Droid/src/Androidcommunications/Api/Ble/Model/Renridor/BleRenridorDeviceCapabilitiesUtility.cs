/*
 * Gives .NET callers access to a Java device-capabilities utility through JNI. Each call turns
 * managed strings into Java local references, invokes the Java member by its "name.descriptor"
 * key, converts the result back and frees the argument reference. The outer type's static methods,
 * the nested Companion's instance methods and the FileSystemType enum each look up their Java
 * members through their own JniPeerMembers table, built once from the Java class name.
 * GetFileSystemType returns FileSystemType peers, which callers can compare with the enum's static
 * properties or list with Values. Apart from those tables, nothing is cached on the managed side,
 * so each result comes from Java on every call.
 */
#pragma warning disable 1591

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor {
	/// <summary>
	/// <para>Utility for Renridor BLE device 
	///  
	///  <para> Consult the official Renridor documentation about the supported models and the differences.</para> 
	///  <para> This version of BleRenridorDeviceCapabilitiesUtility is not being maintained. This is left as reference. Update missing methods for the latest BLE-SDK-API.</para></para>
	/// </summary>
 
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility", DoNotGenerateAcw=true)]
	public sealed class BleRenridorDeviceCapabilitiesUtility : global::Java.Lang.Object {

		/// <summary>
		/// JNI handle of the bound Java class, taken from the peer-members table rather than looked
		/// up again by name.
		/// </summary>
		internal static nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands the base Java.Lang.Object the member table, so inherited calls use the same class
		/// binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the bound Java class and its managed type to the
		/// base, which compares them with the runtime type of the instance.
		/// </summary>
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
		/// Built once per process from the slash-separated JNI class name. Every method, field and
		/// constructor lookup in this class goes through it, keyed by strings such as
		/// "isRecordingSupported.(Ljava/lang/String;)Z", so a typo in a key fails only when that
		/// member is first called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility", typeof (BleRenridorDeviceCapabilitiesUtility));

		/// <summary>
		/// Wraps a Java reference that already exists, for example one returned from a Java call
		/// and turned into a peer by GetObject; transfer decides whether the wrapper takes over
		/// that reference.
		/// </summary>
		internal BleRenridorDeviceCapabilitiesUtility (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BleRenridorDeviceCapabilitiesUtility () : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle at this point means a Java instance is already attached to this
			// peer, so creating another one would leave two Java objects for one managed wrapper.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// StartCreateInstance allocates the Java object for the runtime type of this instance,
			// and its "()V" key selects the no-argument Java constructor.
			global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("()V", ((object) this).GetType (), null);
			// TransferLocalRef hands ownership of the new local reference to this wrapper. The
			// handle must be set before FinishCreateInstance, which runs the constructor on it.
			SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register ("getFileSystemType", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType;", "")]
		public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType GetFileSystemType (string deviceType)
		{
			// Copies the managed string into a new Java string as a local reference, which must be
			// released by hand; the finally block does that even when the Java call throws.
			var native_deviceType = global::Android.Runtime.JNIEnv.NewString (deviceType);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_deviceType);
				global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("getFileSystemType.(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType;", __args);
				// The null-forgiving operator only silences the compiler, so a null Java result
				// still comes back as null. TransferLocalRef lets GetObject take over and release
				// the local reference to the result.
				return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceType);
			}
		}

		/// <summary>
		/// Same steps as GetFileSystemType, but a primitive boolean comes back, so there is no
		/// result reference to release.
		/// </summary>
		[global::Android.Runtime.Register ("isRecordingSupported", "(Ljava/lang/String;)Z", "")]
		public static unsafe bool IsRecordingSupported (string deviceType)
		{
			var native_deviceType = global::Android.Runtime.JNIEnv.NewString (deviceType);
			try {
				global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
				__args [0] = new global::Java.Interop.JniArgumentValue (native_deviceType);
				return _members.StaticMethods.InvokeBooleanMethod ("isRecordingSupported.(Ljava/lang/String;)Z", __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceType);
			}
		}

		/// <summary>
		/// Binds the Kotlin companion object of the utility class. Its methods are instance calls
		/// on the companion rather than static calls on the outer class.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$Companion", DoNotGenerateAcw=true)]
		public sealed class Companion : global::Java.Lang.Object {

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

			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$Companion", typeof (Companion));

			internal Companion (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// The Kotlin-style constructor takes a DefaultConstructorMarker argument. The marker's
			/// value does not change which constructor key is used.
			/// </summary>
			[global::Android.Runtime.Register (".ctor", "(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", "")]
			public unsafe Companion (global::Kotlin.Jvm.Internal.DefaultConstructorMarker? _constructor_marker) : base (global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
			{
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					// A null marker is passed to Java as a null reference (IntPtr.Zero) instead of
					// dereferencing its Handle.
					__args [0] = new global::Java.Interop.JniArgumentValue ((_constructor_marker == null) ? global::System.IntPtr.Zero : ((global::Java.Lang.Object) _constructor_marker).Handle);
					global::Java.Interop.JniObjectReference __r = _members.InstanceMethods.StartCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", ((object) this).GetType (), __args);
					SetHandle (__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Lkotlin/jvm/internal/DefaultConstructorMarker;)V", this, __args);
				} finally {
					// Keeps the marker wrapper reachable until the JNI calls that read its handle
					// have returned, so a collection in the middle of the call cannot release the
					// underlying Java object.
					global::System.GC.KeepAlive (_constructor_marker);
				}
			}

			[global::Android.Runtime.Register ("getFileSystemType", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType;", "")]
			public unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType GetFileSystemType (string deviceType)
			{
				var native_deviceType = global::Android.Runtime.JNIEnv.NewString (deviceType);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_deviceType);
					// The nonvirtual call runs the companion class's own getFileSystemType on this
					// instance, with no virtual dispatch to a subclass.
					global::Java.Interop.JniObjectReference __result = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getFileSystemType.(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType;", this, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceType);
				}
			}

			[global::Android.Runtime.Register ("isRecordingSupported", "(Ljava/lang/String;)Z", "")]
			public unsafe bool IsRecordingSupported (string deviceType)
			{
				var native_deviceType = global::Android.Runtime.JNIEnv.NewString (deviceType);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_deviceType);
					// Nonvirtual for the same reason as GetFileSystemType. The boolean comes back
					// directly, and only the argument string needs freeing.
					return _members.InstanceMethods.InvokeNonvirtualBooleanMethod ("isRecordingSupported.(Ljava/lang/String;)Z", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_deviceType);
				}
			}
		}

		/// <summary>
		/// Managed peer of the Java enum nested in the utility class. Constants are exposed as
		/// static properties, and ValueOf and Values mirror the standard Java enum methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType", DoNotGenerateAcw=true)]
		public sealed class FileSystemType : global::Java.Lang.Enum {

			/// <summary>Device uses H10 protocol</summary>
			[global::Android.Runtime.Register ("H10_FILE_SYSTEM")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType H10FileSystem {
				// Reads the static field on every access, and GetObject maps the returned
				// reference to a managed peer, releasing the local reference because of
				// TransferLocalRef.
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType> (_members.StaticFields.GetObjectValue ("H10_FILE_SYSTEM.Lcom/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>H10 protocol with different MTU delimiter and 24 bit length</summary>
			[global::Android.Runtime.Register ("SAGRFC2_FILE_SYSTEM")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType Sagrfc2FileSystem {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType> (_members.StaticFields.GetObjectValue ("SAGRFC2_FILE_SYSTEM.Lcom/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Read from the UNKNOWN_FILE_SYSTEM static field in the same way as the two documented
			/// constants.
			/// </summary>
			[global::Android.Runtime.Register ("UNKNOWN_FILE_SYSTEM")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType UnknownFileSystem {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType> (_members.StaticFields.GetObjectValue ("UNKNOWN_FILE_SYSTEM.Lcom/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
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
			/// This table belongs to the nested enum class only. It is separate from the outer
			/// class's table, so enum field and method keys resolve against the $FileSystemType
			/// class.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType", typeof (FileSystemType));

			internal FileSystemType (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Standard Java Enum.valueOf: the name must match a constant's Java name exactly, for
			/// example "H10_FILE_SYSTEM" and not "H10FileSystem". An unknown name throws
			/// IllegalArgumentException on the Java side.
			/// </summary>
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType;", "")]
			public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType ValueOf (string value)
			{
				// The name is passed as a Java local string and always freed in finally, even if
				// valueOf throws.
				var native_value = global::Android.Runtime.JNIEnv.NewString (value);
				try {
					global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue [1];
					__args [0] = new global::Java.Interop.JniArgumentValue (native_value);
					global::Java.Interop.JniObjectReference __result = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType> (__result.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef)!;
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}

			/// <summary>
			/// Java values() returns a fresh array in declaration order on each call, so changing
			/// the returned array does not affect later calls.
			/// </summary>
			[global::Android.Runtime.Register ("values", "()[Lcom/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType;", "")]
			public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType[] Values ()
			{
				const string __id = "values.()[Lcom/renridor/androidcommunications/api/ble/model/renridor/BleRenridorDeviceCapabilitiesUtility$FileSystemType;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray copies the Java array into a managed FileSystemType[], and
				// TransferLocalRef releases the local reference to the Java array afterwards.
				return (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Renridor.BleRenridorDeviceCapabilitiesUtility.FileSystemType));
			}
		}
	}
}
