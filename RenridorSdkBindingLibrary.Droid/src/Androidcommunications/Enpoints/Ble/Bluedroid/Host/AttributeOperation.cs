/*
 * Binds a Java class describing one Bluetooth GATT attribute operation, with a nested Java enum of
 * command kinds. C# code can read an operation's characteristic, enabled flag and data bytes, and
 * can compare two operations. Each public member calls the Java method by an id that joins the
 * method name and its JNI signature, and it wraps the returned local reference as a managed value.
 * Each n_ method goes the other way. Java reaches it through a delegate cached by the matching
 * Get...Handler method, and it finds the managed peer for the Java object and calls the virtual
 * member, so an override written in C# is what Java runs.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host {
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation", DoNotGenerateAcw=true)]
	public partial class AttributeOperation : global::Java.Lang.Object, global::Java.Lang.IComparable {
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation$AttributeOperationCommand", DoNotGenerateAcw=true)]
		public sealed partial class AttributeOperationCommand : global::Java.Lang.Enum {

			[global::Android.Runtime.Register ("CHARACTERISTIC_NOTIFY")]
			public static global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand CharacteristicNotify {
				get {
					// The id joins the static field name and its JNI type; the field is read from
					// Java on every access, not cached.
					const string __id = "CHARACTERISTIC_NOTIFY.Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation$AttributeOperationCommand;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					// TransferLocalRef lets GetObject take over the local reference from the field
					// read while it returns the managed peer.
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CHARACTERISTIC_READ")]
			public static global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand CharacteristicRead {
				get {
					const string __id = "CHARACTERISTIC_READ.Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation$AttributeOperationCommand;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			[global::Android.Runtime.Register ("CHARACTERISTIC_WRITE")]
			public static global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand CharacteristicWrite {
				get {
					const string __id = "CHARACTERISTIC_WRITE.Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation$AttributeOperationCommand;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Same lookup as the three constants above, for DESCRIPTOR_WRITE; the four properties
			/// differ only in the field name.
			/// </summary>
			[global::Android.Runtime.Register ("DESCRIPTOR_WRITE")]
			public static global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand DescriptorWrite {
				get {
					const string __id = "DESCRIPTOR_WRITE.Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation$AttributeOperationCommand;";
			
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			/// <summary>
			/// Raw JNI class handle of the enum, for code that needs the class reference itself.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// ThresholdClass and ThresholdType name the bound Java class and managed type, so the
			/// base class can tell this binding apart from managed subclasses.
			/// </summary>
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal, so C# callers get constants only from the properties, ValueOf or Values,
			/// never by wrapping handles themselves.
			/// </summary>
			internal AttributeOperationCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation$AttributeOperationCommand;", "")]
			public static unsafe global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand ValueOf (string? name)
			{
				// The name must match a constant exactly, such as "CHARACTERISTIC_READ"; Java's
				// Enum.valueOf throws for any other name, and that exception reaches the caller.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation$AttributeOperationCommand;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Deletes the temporary Java string even when valueOf throws.
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			[global::Android.Runtime.Register ("values", "()[Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation$AttributeOperationCommand;", "")]
			public static unsafe global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand[] Values ()
			{
				const string __id = "values.()[Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation$AttributeOperationCommand;";
				// Java's values() returns the constants in declaration order, in a new array on
				// each call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Converts the Java array into a managed array of enum peers and releases the
				// local reference.
				return (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation.AttributeOperationCommand));
			}

			/// <summary>
			/// Member table for the nested enum, separate from the outer class table below.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation$AttributeOperationCommand", typeof (AttributeOperationCommand));
		}


		/// <summary>
		/// JNI class handle of the outer class, read from its own member table.
		/// </summary>
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; managed code gets instances from Java rather
		/// than building them.
		/// </summary>
		protected AttributeOperation (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		/// <summary>
		/// Holds the marshaling delegate for getCharacteristic; it stays null until the handler
		/// method is first asked for it.
		/// </summary>
		static Delegate? cb_getCharacteristic;
		#pragma warning disable 0169
		static Delegate GetGetCharacteristicHandler ()
		{
			// Built lazily, so the wrapper is created only when Java registers the method.
			if (cb_getCharacteristic == null)
				cb_getCharacteristic = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetCharacteristic);
			return cb_getCharacteristic;
		}

		static IntPtr n_GetCharacteristic (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer leaves the caller's this reference with Java; ToLocalJniHandle returns
			// a new local reference to the managed result for Java to own.
			return JNIEnv.ToLocalJniHandle (Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.Characteristic);
		}
#pragma warning restore 0169

		public virtual unsafe global::Android.Bluetooth.BluetoothGattCharacteristic? Characteristic {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='AttributeOperation']/method[@name='getCharacteristic' and count(parameter)=0]"
			[Register ("getCharacteristic", "()Landroid/bluetooth/BluetoothGattCharacteristic;", "GetGetCharacteristicHandler")]
			get {
				const string __id = "getCharacteristic.()Landroid/bluetooth/BluetoothGattCharacteristic;";

				// Dispatches through Java's virtual lookup, so a Java subclass override of
				// getCharacteristic runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// A null Java result comes back as a null characteristic, which is why the
				// property type is nullable.
				return global::Java.Lang.Object.GetObject<Android.Bluetooth.BluetoothGattCharacteristic> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		/// <summary>
		/// Cached marshaling delegate for isEnable, built on first request by GetIsEnableHandler.
		/// </summary>
		static Delegate? cb_isEnable;
		#pragma warning disable 0169
		static Delegate GetIsEnableHandler ()
		{
			if (cb_isEnable == null)
				cb_isEnable = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEnable);
			return cb_isEnable;
		}

		static bool n_IsEnable (IntPtr jnienv, IntPtr native__this)
		{
			// Returns the managed IsEnable value of the peer; a bool needs no reference handling.
			return Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.IsEnable;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsEnable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='AttributeOperation']/method[@name='isEnable' and count(parameter)=0]"
			[Register ("isEnable", "()Z", "GetIsEnableHandler")]
			get {
				const string __id = "isEnable.()Z";

				// The Java boolean result is returned directly, with no reference to release.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		int global::Java.Lang.IComparable.CompareTo (global::Java.Lang.Object? obj) {
			// Casts the argument to AttributeOperation; an object of any other type throws
			// InvalidCastException before Java is called, while null passes through as null.
			return CompareTo ((global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation?) obj);
		}

		/// <summary>
		/// Cached marshaling delegate for compareTo, built on first request by the handler method
		/// below.
		/// </summary>
		static Delegate? cb_compareTo_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_AttributeOperation_;
		#pragma warning disable 0169
		static Delegate GetCompareTo_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_AttributeOperation_Handler ()
		{
			if (cb_compareTo_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_AttributeOperation_ == null)
				cb_compareTo_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_AttributeOperation_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_CompareTo_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_AttributeOperation_);
			return cb_compareTo_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_AttributeOperation_;
		}

		static int n_CompareTo_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_AttributeOperation_ (IntPtr jnienv, IntPtr native__this, IntPtr native_another)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The argument is looked up without jnienv and with DoNotTransfer, because Java keeps
			// ownership of that reference.
			var another = global::Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation> (native_another, JniHandleOwnership.DoNotTransfer)!;
			// Calls the virtual CompareTo, so a C# override decides the order Java sees.
			int __ret = __this.CompareTo (another);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='AttributeOperation']/method[@name='compareTo' and count(parameter)=1 and parameter[1][@type='com.renridor.androidcommunications.enpoints.ble.bluedroid.host.AttributeOperation']]"
		[Register ("compareTo", "(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation;)I", "GetCompareTo_Lcom_renridor_androidcommunications_enpoints_ble_bluedroid_host_AttributeOperation_Handler")]
		public virtual unsafe int CompareTo (global::Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation? another)
		{
			const string __id = "compareTo.(Lcom/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null operation is passed to Java as a null reference, IntPtr.Zero.
				__args [0] = new JniArgumentValue (another == null ? IntPtr.Zero : ((global::Java.Lang.Object) another).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps another reachable until the Java call returns, so its handle cannot be
				// released while Java uses it.
				GC.KeepAlive (another);
			}
		}

		/// <summary>
		/// Cached marshaling delegate for getData, built on first request by GetGetDataHandler.
		/// </summary>
		static Delegate? cb_getData;
		#pragma warning disable 0169
		static Delegate GetGetDataHandler ()
		{
			if (cb_getData == null)
				cb_getData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetData);
			return cb_getData;
		}

		static IntPtr n_GetData (IntPtr jnienv, IntPtr native__this)
		{
			// NewArray builds a Java byte array from the managed result and returns it as a local
			// reference for Java.
			return JNIEnv.NewArray (Java.Lang.Object.GetObject<Com.Renridor.Androidcommunications.Enpoints.Ble.Bluedroid.Host.AttributeOperation> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!.GetData ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.enpoints.ble.bluedroid.host']/class[@name='AttributeOperation']/method[@name='getData' and count(parameter)=0]"
		[Register ("getData", "()[B", "GetGetDataHandler")]
		public virtual unsafe byte[] GetData ()
		{
			const string __id = "getData.()[B";

			// Virtual dispatch, so a Java override of getData supplies the bytes.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Converts the Java byte array into a managed byte[] and releases the local reference.
			return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
		}

		/// <summary>
		/// Member table for the outer class, used by every property and method above except those
		/// of the nested enum.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/enpoints/ble/bluedroid/host/AttributeOperation", typeof (AttributeOperation));
	}
}
