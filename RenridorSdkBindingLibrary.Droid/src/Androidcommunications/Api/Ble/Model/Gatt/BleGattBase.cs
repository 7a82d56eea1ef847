/*
 * Exposes a Java BLE GATT base class to C# through JNI, so managed code can call its methods and
 * subclass it. Each Java method gets a managed member that packs its arguments into a
 * JniArgumentValue array and invokes the Java method through the shared _members table. Each
 * method also gets a static n_ callback and a cached delegate, which let Java calls reach a
 * managed override. Three Java instance fields are read and written directly through the same
 * table. Object arguments are kept alive until each JNI call returns. Managed subclasses must
 * implement ProcessServiceData and ProcessServiceDataWritten.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt {
	/// <summary>
	/// Binds this managed type to the named Java class. DoNotGenerateAcw tells the build not to
	/// emit a Java callable wrapper for this type itself, because the Java class already exists.
	/// Managed subclasses still get their own wrappers.
	/// </summary>
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/BleGattBase", DoNotGenerateAcw=true)]
	public abstract class BleGattBase : global::Java.Lang.Object {
		/// <summary>
		/// ATT status codes, each mirroring the Java constant named in its Register attribute. The
		/// int status arguments of DescriptorWritten and ProcessServiceDataWrittenWithResponse are
		/// plain ints, so comparing them with these constants is a direct integer compare. Changing
		/// a value here does not change the Java side.
		/// </summary>
		[Register ("ATT_ATTR_NOT_FOUND")]
		public const int AttAttrNotFound = 10;
		[Register ("ATT_ATTR_NOT_LONG")]
		public const int AttAttrNotLong = 11;
		[Register ("ATT_CCCD_IMPROPERLY_CONFIGURED")]
		public const int AttCccdImproperlyConfigured = 253;
		[Register ("ATT_INSUFFICIENT_AUTHENTICATION")]
		public const int AttInsufficientAuthentication = 5;
		[Register ("ATT_INSUFFICIENT_AUTHOR")]
		public const int AttInsufficientAuthor = 8;
		[Register ("ATT_INSUFFICIENT_ENCRYPTION")]
		public const int AttInsufficientEncryption = 15;
		[Register ("ATT_INSUFFICIENT_KEY_SIZE")]
		public const int AttInsufficientKeySize = 12;
		[Register ("ATT_INSUFFICIENT_RESOURCES")]
		public const int AttInsufficientResources = 17;
		[Register ("ATT_INVALID_ATTRIBUTE_LENGTH")]
		public const int AttInvalidAttributeLength = 13;
		[Register ("ATT_INVALID_HANDLE")]
		public const int AttInvalidHandle = 1;
		[Register ("ATT_INVALID_OFFSET")]
		public const int AttInvalidOffset = 7;
		[Register ("ATT_INVALID_PDU")]
		public const int AttInvalidPdu = 4;
		[Register ("ATT_NOTIFY_OR_INDICATE_OFF")]
		public const int AttNotifyOrIndicateOff = 255;
		[Register ("ATT_OUT_OF_RANGE")]
		public const int AttOutOfRange = 255;
		[Register ("ATT_PREPARE_QUEUE_FULL")]
		public const int AttPrepareQueueFull = 9;
		[Register ("ATT_PROCEDURE_ALREADY_IN_PROGRESS")]
		public const int AttProcedureAlreadyInProgress = 254;
		[Register ("ATT_READ_NOT_PERMITTED")]
		public const int AttReadNotPermitted = 2;
		[Register ("ATT_REQUEST_NOT_SUPPORTED")]
		public const int AttRequestNotSupported = 6;
		/// <summary>
		/// Zero is the only value in this group that means success. A status check of the form
		/// status != AttSuccess treats every other code, including 256, as a failure.
		/// </summary>
		[Register ("ATT_SUCCESS")]
		public const int AttSuccess = 0;
		/// <summary>
		/// 256 does not fit in one byte, unlike every other ATT code here. A status stored or
		/// compared as a byte could never equal it.
		/// </summary>
		[Register ("ATT_UNKNOWN_ERROR")]
		public const int AttUnknownError = 256;
		[Register ("ATT_UNLIKELY")]
		public const int AttUnlikely = 14;
		[Register ("ATT_UNSUPPORTED_GRP_TYPE")]
		public const int AttUnsupportedGrpType = 16;
		[Register ("ATT_WRITE_NOT_PERMITTED")]
		public const int AttWriteNotPermitted = 3;
		[Register ("ATT_WRITE_REQUEST_REJECTED")]
		public const int AttWriteRequestRejected = 252;
		/// <summary>
		/// Permission values are distinct powers of two, so they combine as bit flags. For example,
		/// PermissionRead | PermissionWriteEncrypted = 1 | 32 = 33. A test such as (perm &amp;
		/// PermissionWrite) != 0 isolates one flag.
		/// </summary>
		[Register ("PERMISSION_READ")]
		public const int PermissionRead = 1;
		[Register ("PERMISSION_READ_ENCRYPTED")]
		public const int PermissionReadEncrypted = 2;
		[Register ("PERMISSION_READ_ENCRYPTED_MITM")]
		public const int PermissionReadEncryptedMitm = 4;
		[Register ("PERMISSION_WRITE")]
		public const int PermissionWrite = 16;
		[Register ("PERMISSION_WRITE_ENCRYPTED")]
		public const int PermissionWriteEncrypted = 32;
		[Register ("PERMISSION_WRITE_ENCRYPTED_MITM")]
		public const int PermissionWriteEncryptedMitm = 64;
		[Register ("PERMISSION_WRITE_SIGNED")]
		public const int PermissionWriteSigned = 128;
		/// <summary>
		/// Characteristic property bits, also distinct powers of two within this group. For
		/// example, PropertyRead | PropertyNotify = 2 | 16 = 18, and 18 &amp; PropertyIndicate = 0
		/// shows indicate is not set. The int property arguments of AddAvailableCharacteristic and
		/// ProcessCharacteristicDiscovered have the same int type, so these masks apply directly.
		/// </summary>
		[Register ("PROPERTY_BROADCAST")]
		public const int PropertyBroadcast = 1;
		/// <summary>
		/// 128 is also PermissionWriteSigned. Property and permission masks share numbers, so a
		/// value must not be tested against the wrong group.
		/// </summary>
		[Register ("PROPERTY_EXTENDED_PROPS")]
		public const int PropertyExtendedProps = 128;
		[Register ("PROPERTY_INDICATE")]
		public const int PropertyIndicate = 32;
		[Register ("PROPERTY_NOTIFY")]
		public const int PropertyNotify = 16;
		[Register ("PROPERTY_READ")]
		public const int PropertyRead = 2;
		[Register ("PROPERTY_SIGNED_WRITE")]
		public const int PropertySignedWrite = 64;
		[Register ("PROPERTY_WRITE")]
		public const int PropertyWrite = 8;
		[Register ("PROPERTY_WRITE_NO_RESPONSE")]
		public const int PropertyWriteNoResponse = 4;

		/// <summary>
		/// Reads and writes the Java instance field directly, with no Java getter involved. Each
		/// get performs a JNI field read, and the returned AtomicInteger refers to the same Java
		/// object the field holds. Calling its methods therefore changes the value Java code sees,
		/// while assigning the property replaces the field's object.
		/// </summary>
		[Register ("mtuSize")]
		protected global::Java.Util.Concurrent.Atomic.AtomicInteger? MtuSize {
			get {
				// The id joins the Java field name and its JNI type signature with a dot.
				// InstanceFields resolves and caches the field by this string, so both parts must
				// match the Java declaration exactly or the lookup fails at run time.
				const string __id = "mtuSize.Ljava/util/concurrent/atomic/AtomicInteger;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from the field read to the wrapper.
				// The local reference is then released by that call and not leaked on repeated
				// gets.
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicInteger> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "mtuSize.Ljava/util/concurrent/atomic/AtomicInteger;";

				// A temporary local JNI reference is made for the value, because SetValue takes a
				// JniObjectReference rather than a managed object.
				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					// Deleting the local reference in finally releases it even when SetValue
					// throws. The field itself keeps its own reference to the object.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access as MtuSize, for an AtomicBoolean. The Java object is shared, so
		/// flipping it through this wrapper is visible to Java code that reads the same field.
		/// </summary>
		[Register ("serviceDiscovered")]
		protected global::Java.Util.Concurrent.Atomic.AtomicBoolean? ServiceDiscovered {
			get {
				const string __id = "serviceDiscovered.Ljava/util/concurrent/atomic/AtomicBoolean;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicBoolean> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "serviceDiscovered.Ljava/util/concurrent/atomic/AtomicBoolean;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Same direct field access, for the Java UUID field. Each get returns a wrapper over
		/// whatever UUID object the field currently holds.
		/// </summary>
		[Register ("serviceUuid")]
		protected global::Java.Util.UUID? ServiceUuid {
			get {
				const string __id = "serviceUuid.Ljava/util/UUID;";

				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "serviceUuid.Ljava/util/UUID;";

				IntPtr native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		/// <summary>
		/// Used by the runtime when it needs a managed wrapper for a Java instance that already
		/// exists. The handle is adopted according to transfer, and no Java constructor runs.
		/// </summary>
		protected BleGattBase (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Creates the Java object through its two-argument constructor and binds it to this
		/// managed peer.
		/// </summary>
		[Register (".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;Ljava/util/UUID;)V", "")]
		protected unsafe BleGattBase (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface txInterface, global::Java.Util.UUID serviceUuid) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle means the Java object already exists and is bound, for example
			// when Java created it and the runtime is activating the managed peer. Creating a
			// second Java instance here would orphan the first.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// The argument array lives on the stack for this call only. Its slots must be
				// filled in the order of the JNI signature: first the tx interface, then the UUID.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null argument becomes IntPtr.Zero, which Java receives as null. The cast to
				// Java.Lang.Object is needed because the interface type has no Handle of its own,
				// and it throws if the implementer is not a Java.Lang.Object.
				__args [0] = new JniArgumentValue ((txInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) txInterface).Handle);
				__args [1] = new JniArgumentValue ((serviceUuid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceUuid).Handle);
				// Passing GetType() lets a managed subclass be created as its own Java wrapper
				// class rather than as this abstract Java class. StartCreateInstance allocates the
				// Java object and returns its reference.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;Ljava/util/UUID;)V", GetType (), __args);
				// The handle is set before FinishCreateInstance runs the Java constructor. If that
				// constructor calls an overridden method, the call can then find this managed
				// peer.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with the same signature and arguments on the object
				// allocated above.
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;Ljava/util/UUID;)V", this, __args);
			} finally {
				// Keeps the managed argument wrappers reachable until the JNI calls finish.
				// Otherwise the garbage collector could finalize them while Java is still reading
				// their handles.
				global::System.GC.KeepAlive (txInterface);
				global::System.GC.KeepAlive (serviceUuid);
			}
		}

		/// <summary>
		/// Three-argument constructor. It adds a Java boolean, signature Z, after the two
		/// references, and follows the same handle check and Start/SetHandle/Finish order as above.
		/// </summary>
		[Register (".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;Ljava/util/UUID;Z)V", "")]
		protected unsafe BleGattBase (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface txInterface, global::Java.Util.UUID serviceUuid, bool encryptionRequired) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((txInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) txInterface).Handle);
				__args [1] = new JniArgumentValue ((serviceUuid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) serviceUuid).Handle);
				// The bool is passed by value as a JNI boolean, so unlike the two references it
				// needs no KeepAlive below.
				__args [2] = new JniArgumentValue (encryptionRequired);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;Ljava/util/UUID;Z)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;Ljava/util/UUID;Z)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (txInterface);
				global::System.GC.KeepAlive (serviceUuid);
			}
		}

		/// <summary>
		/// Caches the delegate that Java calls reach when a managed subclass overrides
		/// AvailableCharacteristics. It stays null until the runtime first asks for it.
		/// </summary>
		static Delegate? cb_getAvailableCharacteristics;
#pragma warning disable 0169
		/// <summary>
		/// Named by string in the Register attribute on the getter below, which is how the runtime
		/// locates it. The delegate is created on first call and reused afterwards. The later
		/// Get...Handler methods in this class follow the same pattern.
		/// </summary>
		static Delegate GetGetAvailableCharacteristicsHandler ()
		{
			if (cb_getAvailableCharacteristics == null)
				cb_getAvailableCharacteristics = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAvailableCharacteristics);
			return cb_getAvailableCharacteristics;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the Java this without taking
		/// ownership of the reference (DoNotTransfer), reads the possibly overridden property, and
		/// converts the managed collection into a local Java Set reference returned to the caller.
		/// </summary>
		static IntPtr n_GetAvailableCharacteristics (IntPtr jnienv, IntPtr native__this)
		{
			return JavaSet<global::Java.Util.UUID>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AvailableCharacteristics);
		}
#pragma warning restore 0169

		/// <summary>
		/// Exposes the Java Set of UUIDs as an ICollection. Each read makes a fresh JNI call and
		/// wraps the result, so the value is not cached on the managed side.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.ICollection<global::Java.Util.UUID>? AvailableCharacteristics {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='getAvailableCharacteristics' and count(parameter)=0]"
			[Register ("getAvailableCharacteristics", "()Ljava/util/Set;", "GetGetAvailableCharacteristicsHandler")]
			get {
				const string __id = "getAvailableCharacteristics.()Ljava/util/Set;";
				
				// With no arguments, null is passed for the argument pointer. The __id pairs the
				// Java method name with its JNI signature for lookup in _members.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// FromJniHandle wraps the returned Set reference and takes ownership of the local
				// reference, so it is released. A null Java result yields null, matching the
				// nullable return type.
				return JavaSet<global::Java.Util.UUID>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden IsEncryptionRequired.
		/// </summary>
		static Delegate? cb_isEncryptionRequired;
#pragma warning disable 0169
		static Delegate GetIsEncryptionRequiredHandler ()
		{
			if (cb_isEncryptionRequired == null)
				cb_isEncryptionRequired = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsEncryptionRequired);
			return cb_isEncryptionRequired;
		}

		/// <summary>
		/// The JNI boolean result goes straight back to Java with no reference conversion.
		/// </summary>
		static bool n_IsEncryptionRequired (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsEncryptionRequired;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsEncryptionRequired {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='isEncryptionRequired' and count(parameter)=0]"
			[Register ("isEncryptionRequired", "()Z", "GetIsEncryptionRequiredHandler")]
			get {
				const string __id = "isEncryptionRequired.()Z";
				
				// InvokeVirtual dispatches virtually only when the object's runtime type is this
				// declared peer type. For managed subclasses, which every instance of this
				// abstract class is, the call is bound non-virtually to this class's Java method,
				// so an override calling base does not loop back into itself.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden IsPrimaryService getter.
		/// </summary>
		static Delegate? cb_isPrimaryService;
#pragma warning disable 0169
		static Delegate GetIsPrimaryServiceHandler ()
		{
			if (cb_isPrimaryService == null)
				cb_isPrimaryService = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsPrimaryService);
			return cb_isPrimaryService;
		}

		static bool n_IsPrimaryService (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsPrimaryService;
		}
#pragma warning restore 0169

		/// <summary>
		/// The setter has its own cache and handler, because Java sees the getter and setter as two
		/// separate methods, isPrimaryService and setIsPrimaryService.
		/// </summary>
		static Delegate? cb_setIsPrimaryService_Z;
#pragma warning disable 0169
		static Delegate GetSetIsPrimaryService_ZHandler ()
		{
			if (cb_setIsPrimaryService_Z == null)
				cb_setIsPrimaryService_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_V) n_SetIsPrimaryService_Z);
			return cb_setIsPrimaryService_Z;
		}

		/// <summary>
		/// Forwards Java's setIsPrimaryService call to the managed property setter, which reaches a
		/// subclass override if there is one.
		/// </summary>
		static void n_SetIsPrimaryService_Z (IntPtr jnienv, IntPtr native__this, bool isPrimaryService)
		{
			global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsPrimaryService = isPrimaryService;
		}
#pragma warning restore 0169

		/// <summary>
		/// Property over the Java getter and setter pair. Each read and each write is a separate
		/// JNI call with no managed-side storage.
		/// </summary>
		public virtual unsafe bool IsPrimaryService {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='isPrimaryService' and count(parameter)=0]"
			[Register ("isPrimaryService", "()Z", "GetIsPrimaryServiceHandler")]
			get {
				const string __id = "isPrimaryService.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='setIsPrimaryService' and count(parameter)=1 and parameter[1][@type='boolean']]"
			[Register ("setIsPrimaryService", "(Z)V", "GetSetIsPrimaryService_ZHandler")]
			set {
				const string __id = "setIsPrimaryService.(Z)V";
				
				// A single-slot argument array carries the new bool value to setIsPrimaryService.
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (value);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden IsServiceDiscovered.
		/// </summary>
		static Delegate? cb_isServiceDiscovered;
#pragma warning disable 0169
		static Delegate GetIsServiceDiscoveredHandler ()
		{
			if (cb_isServiceDiscovered == null)
				cb_isServiceDiscovered = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsServiceDiscovered);
			return cb_isServiceDiscovered;
		}

		static bool n_IsServiceDiscovered (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsServiceDiscovered;
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java isServiceDiscovered method rather than reading the ServiceDiscovered
		/// field directly, so a Java or managed override of the method takes effect.
		/// </summary>
		public virtual unsafe bool IsServiceDiscovered {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='isServiceDiscovered' and count(parameter)=0]"
			[Register ("isServiceDiscovered", "()Z", "GetIsServiceDiscoveredHandler")]
			get {
				const string __id = "isServiceDiscovered.()Z";
				
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls into an overridden TxInterface getter.
		/// </summary>
		static Delegate? cb_getTxInterface;
#pragma warning disable 0169
		static Delegate GetGetTxInterfaceHandler ()
		{
			if (cb_getTxInterface == null)
				cb_getTxInterface = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetTxInterface);
			return cb_getTxInterface;
		}

		static IntPtr n_GetTxInterface (IntPtr jnienv, IntPtr native__this)
		{
			// Converts the managed interface value back into a local JNI reference for the Java
			// caller.
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).TxInterface);
		}
#pragma warning restore 0169

		public virtual unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface TxInterface {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='getTxInterface' and count(parameter)=0]"
			[Register ("getTxInterface", "()Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;", "GetGetTxInterfaceHandler")]
			get {
				const string __id = "getTxInterface.()Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;";
				
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as the interface type and takes ownership
				// of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Delegate cache for the protected AddAvailableCharacteristic. Protected members are still
		/// reachable from Java through these handlers.
		/// </summary>
		static Delegate? cb_addAvailableCharacteristic_Ljava_util_UUID_I;
#pragma warning disable 0169
		static Delegate GetAddAvailableCharacteristic_Ljava_util_UUID_IHandler ()
		{
			if (cb_addAvailableCharacteristic_Ljava_util_UUID_I == null)
				cb_addAvailableCharacteristic_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddAvailableCharacteristic_Ljava_util_UUID_I);
			return cb_addAvailableCharacteristic_Ljava_util_UUID_I;
		}

		/// <summary>
		/// Wraps the Java UUID without taking ownership and forwards the int unchanged. The ! only
		/// silences the nullable warning: a Java null still arrives here as null.
		/// </summary>
		static void n_AddAvailableCharacteristic_Ljava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_chr, int property)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? chr = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_chr, JniHandleOwnership.DoNotTransfer);
			// Calls through the managed virtual method, so a subclass override runs instead of the
			// Java body.
			__this.AddAvailableCharacteristic (chr!, property);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='addAvailableCharacteristic' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='int']]"
		[Register ("addAvailableCharacteristic", "(Ljava/util/UUID;I)V", "GetAddAvailableCharacteristic_Ljava_util_UUID_IHandler")]
		protected virtual unsafe void AddAvailableCharacteristic (global::Java.Util.UUID chr, int property)
		{
			const string __id = "addAvailableCharacteristic.(Ljava/util/UUID;I)V";
			
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((chr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chr).Handle);
				__args [1] = new JniArgumentValue (property);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the UUID wrapper reachable until Java has read its handle.
				global::System.GC.KeepAlive (chr);
			}
		}

		/// <summary>
		/// Delegate cache for the one-argument AddCharacteristic overload. Each JNI signature needs
		/// its own delegate, which is why the overloads use separate fields.
		/// </summary>
		static Delegate? cb_addCharacteristic_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetAddCharacteristic_Ljava_util_UUID_Handler ()
		{
			if (cb_addCharacteristic_Ljava_util_UUID_ == null)
				cb_addCharacteristic_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCharacteristic_Ljava_util_UUID_);
			return cb_addCharacteristic_Ljava_util_UUID_;
		}

		static void n_AddCharacteristic_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_chr)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? chr = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_chr, JniHandleOwnership.DoNotTransfer);
			__this.AddCharacteristic (chr!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='addCharacteristic' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("addCharacteristic", "(Ljava/util/UUID;)V", "GetAddCharacteristic_Ljava_util_UUID_Handler")]
		protected virtual unsafe void AddCharacteristic (global::Java.Util.UUID chr)
		{
			const string __id = "addCharacteristic.(Ljava/util/UUID;)V";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((chr == null) ? IntPtr.Zero : ((global::Java.Lang.Object) chr).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (chr);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument AddCharacteristic overload.
		/// </summary>
		static Delegate? cb_addCharacteristic_Ljava_util_UUID_I;
#pragma warning disable 0169
		static Delegate GetAddCharacteristic_Ljava_util_UUID_IHandler ()
		{
			if (cb_addCharacteristic_Ljava_util_UUID_I == null)
				cb_addCharacteristic_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_AddCharacteristic_Ljava_util_UUID_I);
			return cb_addCharacteristic_Ljava_util_UUID_I;
		}

		static void n_AddCharacteristic_Ljava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int properties)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			__this.AddCharacteristic (characteristic!, properties);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='addCharacteristic' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='int']]"
		[Register ("addCharacteristic", "(Ljava/util/UUID;I)V", "GetAddCharacteristic_Ljava_util_UUID_IHandler")]
		protected virtual unsafe void AddCharacteristic (global::Java.Util.UUID characteristic, int properties)
		{
			const string __id = "addCharacteristic.(Ljava/util/UUID;I)V";
			
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (properties);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for AddCharacteristicNotification.
		/// </summary>
		static Delegate? cb_addCharacteristicNotification_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetAddCharacteristicNotification_Ljava_util_UUID_Handler ()
		{
			if (cb_addCharacteristicNotification_Ljava_util_UUID_ == null)
				cb_addCharacteristicNotification_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCharacteristicNotification_Ljava_util_UUID_);
			return cb_addCharacteristicNotification_Ljava_util_UUID_;
		}

		static void n_AddCharacteristicNotification_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			__this.AddCharacteristicNotification (characteristic!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='addCharacteristicNotification' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("addCharacteristicNotification", "(Ljava/util/UUID;)V", "GetAddCharacteristicNotification_Ljava_util_UUID_Handler")]
		protected virtual unsafe void AddCharacteristicNotification (global::Java.Util.UUID characteristic)
		{
			const string __id = "addCharacteristicNotification.(Ljava/util/UUID;)V";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for AddCharacteristicRead.
		/// </summary>
		static Delegate? cb_addCharacteristicRead_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetAddCharacteristicRead_Ljava_util_UUID_Handler ()
		{
			if (cb_addCharacteristicRead_Ljava_util_UUID_ == null)
				cb_addCharacteristicRead_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AddCharacteristicRead_Ljava_util_UUID_);
			return cb_addCharacteristicRead_Ljava_util_UUID_;
		}

		static void n_AddCharacteristicRead_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristicRead)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristicRead = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristicRead, JniHandleOwnership.DoNotTransfer);
			__this.AddCharacteristicRead (characteristicRead!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='addCharacteristicRead' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("addCharacteristicRead", "(Ljava/util/UUID;)V", "GetAddCharacteristicRead_Ljava_util_UUID_Handler")]
		protected virtual unsafe void AddCharacteristicRead (global::Java.Util.UUID characteristicRead)
		{
			const string __id = "addCharacteristicRead.(Ljava/util/UUID;)V";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((characteristicRead == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristicRead).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (characteristicRead);
			}
		}

		/// <summary>
		/// Delegate cache for AuthenticationCompleted, which has no arguments and returns nothing.
		/// </summary>
		static Delegate? cb_authenticationCompleted;
#pragma warning disable 0169
		static Delegate GetAuthenticationCompletedHandler ()
		{
			if (cb_authenticationCompleted == null)
				cb_authenticationCompleted = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_AuthenticationCompleted);
			return cb_authenticationCompleted;
		}

		/// <summary>
		/// The only marshalling needed here is resolving the managed peer, since there are no
		/// arguments.
		/// </summary>
		static void n_AuthenticationCompleted (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.AuthenticationCompleted ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='authenticationCompleted' and count(parameter)=0]"
		[Register ("authenticationCompleted", "()V", "GetAuthenticationCompletedHandler")]
		public virtual unsafe void AuthenticationCompleted ()
		{
			const string __id = "authenticationCompleted.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for AuthenticationFailed.
		/// </summary>
		static Delegate? cb_authenticationFailed_Ljava_lang_Throwable_;
#pragma warning disable 0169
		static Delegate GetAuthenticationFailed_Ljava_lang_Throwable_Handler ()
		{
			if (cb_authenticationFailed_Ljava_lang_Throwable_ == null)
				cb_authenticationFailed_Ljava_lang_Throwable_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_AuthenticationFailed_Ljava_lang_Throwable_);
			return cb_authenticationFailed_Ljava_lang_Throwable_;
		}

		static void n_AuthenticationFailed_Ljava_lang_Throwable_ (IntPtr jnienv, IntPtr native__this, IntPtr native_reason)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the Java Throwable as a managed Java.Lang.Throwable, leaving ownership with
			// Java.
			global::Java.Lang.Throwable? reason = global::Java.Lang.Object.GetObject<global::Java.Lang.Throwable> (native_reason, JniHandleOwnership.DoNotTransfer);
			__this.AuthenticationFailed (reason!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='authenticationFailed' and count(parameter)=1 and parameter[1][@type='java.lang.Throwable']]"
		[Register ("authenticationFailed", "(Ljava/lang/Throwable;)V", "GetAuthenticationFailed_Ljava_lang_Throwable_Handler")]
		public virtual unsafe void AuthenticationFailed (global::Java.Lang.Throwable reason)
		{
			const string __id = "authenticationFailed.(Ljava/lang/Throwable;)V";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((reason == null) ? IntPtr.Zero : reason.Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (reason);
			}
		}

		/// <summary>
		/// Delegate cache for ClientReady.
		/// </summary>
		static Delegate? cb_clientReady_Z;
#pragma warning disable 0169
		static Delegate GetClientReady_ZHandler ()
		{
			if (cb_clientReady_Z == null)
				cb_clientReady_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_ClientReady_Z);
			return cb_clientReady_Z;
		}

		static IntPtr n_ClientReady_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The Completable returned by a managed override is turned back into a local JNI
			// reference for the Java caller.
			return JNIEnv.ToLocalJniHandle (__this.ClientReady (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='clientReady' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("clientReady", "(Z)Lio/reactivex/rxjava3/core/Completable;", "GetClientReady_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Completable ClientReady (bool checkConnection)
		{
			const string __id = "clientReady.(Z)Lio/reactivex/rxjava3/core/Completable;";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// TransferLocalRef gives the returned reference to the wrapper. GetObject may return
			// an existing wrapper for the same Java object.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Delegate cache for ContainsCharacteristic.
		/// </summary>
		static Delegate? cb_containsCharacteristic_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetContainsCharacteristic_Ljava_util_UUID_Handler ()
		{
			if (cb_containsCharacteristic_Ljava_util_UUID_ == null)
				cb_containsCharacteristic_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsCharacteristic_Ljava_util_UUID_);
			return cb_containsCharacteristic_Ljava_util_UUID_;
		}

		static bool n_ContainsCharacteristic_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsCharacteristic (characteristic!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='containsCharacteristic' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("containsCharacteristic", "(Ljava/util/UUID;)Z", "GetContainsCharacteristic_Ljava_util_UUID_Handler")]
		public virtual unsafe bool ContainsCharacteristic (global::Java.Util.UUID characteristic)
		{
			const string __id = "containsCharacteristic.(Ljava/util/UUID;)Z";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for ContainsCharacteristicRead.
		/// </summary>
		static Delegate? cb_containsCharacteristicRead_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetContainsCharacteristicRead_Ljava_util_UUID_Handler ()
		{
			if (cb_containsCharacteristicRead_Ljava_util_UUID_ == null)
				cb_containsCharacteristicRead_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsCharacteristicRead_Ljava_util_UUID_);
			return cb_containsCharacteristicRead_Ljava_util_UUID_;
		}

		static bool n_ContainsCharacteristicRead_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsCharacteristicRead (characteristic!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='containsCharacteristicRead' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("containsCharacteristicRead", "(Ljava/util/UUID;)Z", "GetContainsCharacteristicRead_Ljava_util_UUID_Handler")]
		public virtual unsafe bool ContainsCharacteristicRead (global::Java.Util.UUID characteristic)
		{
			const string __id = "containsCharacteristicRead.(Ljava/util/UUID;)Z";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for ContainsNotifyCharacteristic.
		/// </summary>
		static Delegate? cb_containsNotifyCharacteristic_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetContainsNotifyCharacteristic_Ljava_util_UUID_Handler ()
		{
			if (cb_containsNotifyCharacteristic_Ljava_util_UUID_ == null)
				cb_containsNotifyCharacteristic_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsNotifyCharacteristic_Ljava_util_UUID_);
			return cb_containsNotifyCharacteristic_Ljava_util_UUID_;
		}

		static bool n_ContainsNotifyCharacteristic_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			return __this.ContainsNotifyCharacteristic (characteristic!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='containsNotifyCharacteristic' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("containsNotifyCharacteristic", "(Ljava/util/UUID;)Z", "GetContainsNotifyCharacteristic_Ljava_util_UUID_Handler")]
		public virtual unsafe bool ContainsNotifyCharacteristic (global::Java.Util.UUID characteristic)
		{
			const string __id = "containsNotifyCharacteristic.(Ljava/util/UUID;)Z";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for DescriptorWritten, whose signature takes a UUID, a boolean and an
		/// int, in that order.
		/// </summary>
		static Delegate? cb_descriptorWritten_Ljava_util_UUID_ZI;
#pragma warning disable 0169
		static Delegate GetDescriptorWritten_Ljava_util_UUID_ZIHandler ()
		{
			if (cb_descriptorWritten_Ljava_util_UUID_ZI == null)
				cb_descriptorWritten_Ljava_util_UUID_ZI = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZI_V) n_DescriptorWritten_Ljava_util_UUID_ZI);
			return cb_descriptorWritten_Ljava_util_UUID_ZI;
		}

		/// <summary>
		/// Converts only the UUID; the bool and int arrive from Java as plain values.
		/// </summary>
		static void n_DescriptorWritten_Ljava_util_UUID_ZI (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, bool active, int status)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			__this.DescriptorWritten (characteristic!, active, status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='descriptorWritten' and count(parameter)=3 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='boolean'] and parameter[3][@type='int']]"
		[Register ("descriptorWritten", "(Ljava/util/UUID;ZI)V", "GetDescriptorWritten_Ljava_util_UUID_ZIHandler")]
		public virtual unsafe void DescriptorWritten (global::Java.Util.UUID characteristic, bool active, int status)
		{
			const string __id = "descriptorWritten.(Ljava/util/UUID;ZI)V";
			
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (active);
				__args [2] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for GetNotificationAtomicInteger.
		/// </summary>
		static Delegate? cb_getNotificationAtomicInteger_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetGetNotificationAtomicInteger_Ljava_util_UUID_Handler ()
		{
			if (cb_getNotificationAtomicInteger_Ljava_util_UUID_ == null)
				cb_getNotificationAtomicInteger_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_L) n_GetNotificationAtomicInteger_Ljava_util_UUID_);
			return cb_getNotificationAtomicInteger_Ljava_util_UUID_;
		}

		static IntPtr n_GetNotificationAtomicInteger_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			// Returns a local reference to whatever AtomicInteger the managed override produces,
			// or a null reference if it returns null.
			return JNIEnv.ToLocalJniHandle (__this.GetNotificationAtomicInteger (characteristic!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='getNotificationAtomicInteger' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("getNotificationAtomicInteger", "(Ljava/util/UUID;)Ljava/util/concurrent/atomic/AtomicInteger;", "GetGetNotificationAtomicInteger_Ljava_util_UUID_Handler")]
		public virtual unsafe global::Java.Util.Concurrent.Atomic.AtomicInteger? GetNotificationAtomicInteger (global::Java.Util.UUID characteristic)
		{
			const string __id = "getNotificationAtomicInteger.(Ljava/util/UUID;)Ljava/util/concurrent/atomic/AtomicInteger;";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.Atomic.AtomicInteger> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for the protected HasAllAvailableReadableCharacteristics.
		/// </summary>
		static Delegate? cb_hasAllAvailableReadableCharacteristics_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetHasAllAvailableReadableCharacteristics_Ljava_util_Set_Handler ()
		{
			if (cb_hasAllAvailableReadableCharacteristics_Ljava_util_Set_ == null)
				cb_hasAllAvailableReadableCharacteristics_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_HasAllAvailableReadableCharacteristics_Ljava_util_Set_);
			return cb_hasAllAvailableReadableCharacteristics_Ljava_util_Set_;
		}

		static bool n_HasAllAvailableReadableCharacteristics_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_list)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Set as an ICollection without taking ownership. The Java
			// caller keeps its reference.
			global::System.Collections.Generic.ICollection<global::Java.Util.UUID>? list = JavaSet<global::Java.Util.UUID>.FromJniHandle (native_list, JniHandleOwnership.DoNotTransfer);
			return __this.HasAllAvailableReadableCharacteristics (list!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='hasAllAvailableReadableCharacteristics' and count(parameter)=1 and parameter[1][@type='java.util.Set']]"
		[Register ("hasAllAvailableReadableCharacteristics", "(Ljava/util/Set;)Z", "GetHasAllAvailableReadableCharacteristics_Ljava_util_Set_Handler")]
		protected virtual unsafe bool HasAllAvailableReadableCharacteristics (global::System.Collections.Generic.ICollection<global::Java.Util.UUID> list)
		{
			const string __id = "hasAllAvailableReadableCharacteristics.(Ljava/util/Set;)Z";
			// The conversion happens before the try block. If it throws, there is no local
			// reference yet to delete.
			IntPtr native_list = JavaSet<global::Java.Util.UUID>.ToLocalJniHandle (list);
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_list);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Deletes the temporary local Set reference after the call. Without this, each
				// call would use up a slot in the thread's local reference table.
				JNIEnv.DeleteLocalRef (native_list);
				global::System.GC.KeepAlive (list);
			}
		}

		/// <summary>
		/// Delegate cache for HasCharacteristics, which takes two Java Sets.
		/// </summary>
		static Delegate? cb_hasCharacteristics_Ljava_util_Set_Ljava_util_Set_;
#pragma warning disable 0169
		static Delegate GetHasCharacteristics_Ljava_util_Set_Ljava_util_Set_Handler ()
		{
			if (cb_hasCharacteristics_Ljava_util_Set_Ljava_util_Set_ == null)
				cb_hasCharacteristics_Ljava_util_Set_Ljava_util_Set_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_Z) n_HasCharacteristics_Ljava_util_Set_Ljava_util_Set_);
			return cb_hasCharacteristics_Ljava_util_Set_Ljava_util_Set_;
		}

		static bool n_HasCharacteristics_Ljava_util_Set_Ljava_util_Set_ (IntPtr jnienv, IntPtr native__this, IntPtr native_set, IntPtr native_list)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Java.Util.UUID>? set = JavaSet<global::Java.Util.UUID>.FromJniHandle (native_set, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.ICollection<global::Java.Util.UUID>? list = JavaSet<global::Java.Util.UUID>.FromJniHandle (native_list, JniHandleOwnership.DoNotTransfer);
			// Both Sets are wrapped without ownership and passed in their signature order: set
			// first, then list.
			return __this.HasCharacteristics (set!, list!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='hasCharacteristics' and count(parameter)=2 and parameter[1][@type='java.util.Set'] and parameter[2][@type='java.util.Set']]"
		[Register ("hasCharacteristics", "(Ljava/util/Set;Ljava/util/Set;)Z", "GetHasCharacteristics_Ljava_util_Set_Ljava_util_Set_Handler")]
		protected virtual unsafe bool HasCharacteristics (global::System.Collections.Generic.ICollection<global::Java.Util.UUID> set, global::System.Collections.Generic.ICollection<global::Java.Util.UUID> list)
		{
			const string __id = "hasCharacteristics.(Ljava/util/Set;Ljava/util/Set;)Z";
			IntPtr native_set = JavaSet<global::Java.Util.UUID>.ToLocalJniHandle (set);
			IntPtr native_list = JavaSet<global::Java.Util.UUID>.ToLocalJniHandle (list);
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_set);
				__args [1] = new JniArgumentValue (native_list);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Both local references are deleted even if the boolean call throws, because the
				// deletes sit in finally.
				JNIEnv.DeleteLocalRef (native_set);
				JNIEnv.DeleteLocalRef (native_list);
				global::System.GC.KeepAlive (set);
				global::System.GC.KeepAlive (list);
			}
		}

		/// <summary>
		/// Delegate cache for IsAutomatic.
		/// </summary>
		static Delegate? cb_isAutomatic_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetIsAutomatic_Ljava_util_UUID_Handler ()
		{
			if (cb_isAutomatic_Ljava_util_UUID_ == null)
				cb_isAutomatic_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsAutomatic_Ljava_util_UUID_);
			return cb_isAutomatic_Ljava_util_UUID_;
		}

		static bool n_IsAutomatic_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutomatic (characteristic!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='isAutomatic' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("isAutomatic", "(Ljava/util/UUID;)Z", "GetIsAutomatic_Ljava_util_UUID_Handler")]
		public virtual unsafe bool IsAutomatic (global::Java.Util.UUID characteristic)
		{
			const string __id = "isAutomatic.(Ljava/util/UUID;)Z";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for IsAutomaticRead.
		/// </summary>
		static Delegate? cb_isAutomaticRead_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetIsAutomaticRead_Ljava_util_UUID_Handler ()
		{
			if (cb_isAutomaticRead_Ljava_util_UUID_ == null)
				cb_isAutomaticRead_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_IsAutomaticRead_Ljava_util_UUID_);
			return cb_isAutomaticRead_Ljava_util_UUID_;
		}

		static bool n_IsAutomaticRead_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			return __this.IsAutomaticRead (characteristic!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='isAutomaticRead' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("isAutomaticRead", "(Ljava/util/UUID;)Z", "GetIsAutomaticRead_Ljava_util_UUID_Handler")]
		public virtual unsafe bool IsAutomaticRead (global::Java.Util.UUID characteristic)
		{
			const string __id = "isAutomaticRead.(Ljava/util/UUID;)Z";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for ProcessCharacteristicDiscovered.
		/// </summary>
		static Delegate? cb_processCharacteristicDiscovered_Ljava_util_UUID_I;
#pragma warning disable 0169
		static Delegate GetProcessCharacteristicDiscovered_Ljava_util_UUID_IHandler ()
		{
			if (cb_processCharacteristicDiscovered_Ljava_util_UUID_I == null)
				cb_processCharacteristicDiscovered_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ProcessCharacteristicDiscovered_Ljava_util_UUID_I);
			return cb_processCharacteristicDiscovered_Ljava_util_UUID_I;
		}

		static void n_ProcessCharacteristicDiscovered_Ljava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int property)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			__this.ProcessCharacteristicDiscovered (characteristic!, property);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='processCharacteristicDiscovered' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='int']]"
		[Register ("processCharacteristicDiscovered", "(Ljava/util/UUID;I)V", "GetProcessCharacteristicDiscovered_Ljava_util_UUID_IHandler")]
		public virtual unsafe void ProcessCharacteristicDiscovered (global::Java.Util.UUID characteristic, int property)
		{
			const string __id = "processCharacteristicDiscovered.(Ljava/util/UUID;I)V";
			
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (property);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for the abstract ProcessServiceData. Java calls reach the subclass
		/// implementation only through this handler.
		/// </summary>
		static Delegate? cb_processServiceData_Ljava_util_UUID_arrayBIZ;
#pragma warning disable 0169
		static Delegate GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler ()
		{
			if (cb_processServiceData_Ljava_util_UUID_arrayBIZ == null)
				cb_processServiceData_Ljava_util_UUID_arrayBIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_ProcessServiceData_Ljava_util_UUID_arrayBIZ);
			return cb_processServiceData_Ljava_util_UUID_arrayBIZ;
		}

		/// <summary>
		/// The parameters arrive as raw JNI values, with the byte array still on the Java side as
		/// native_p1.
		/// </summary>
		static void n_ProcessServiceData_Ljava_util_UUID_arrayBIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, IntPtr native_p1, int p2, bool p3)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_p0, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.GetArray reads the Java byte array into a managed byte[]. A Java null yields
			// null.
			byte[]? p1 = (byte[]?) JNIEnv.GetArray (native_p1, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ProcessServiceData (p0!, p1!, p2, p3);
			// After the managed implementation returns, its array contents are written back to the
			// Java array. For example, if the override sets p1[0] to 7, Java then sees 7 at index
			// 0. A null array skips the write-back.
			if (p1 != null)
				JNIEnv.CopyArray (p1, native_p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='processServiceData' and count(parameter)=4 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[Register ("processServiceData", "(Ljava/util/UUID;[BIZ)V", "GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler")]
		public abstract unsafe void ProcessServiceData (global::Java.Util.UUID p0, byte[] p1, int p2, bool p3);

		/// <summary>
		/// Delegate cache for the abstract ProcessServiceDataWritten, which subclasses must
		/// implement. Its only caller path from Java is the handler below.
		/// </summary>
		static Delegate? cb_processServiceDataWritten_Ljava_util_UUID_I;
#pragma warning disable 0169
		static Delegate GetProcessServiceDataWritten_Ljava_util_UUID_IHandler ()
		{
			if (cb_processServiceDataWritten_Ljava_util_UUID_I == null)
				cb_processServiceDataWritten_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ProcessServiceDataWritten_Ljava_util_UUID_I);
			return cb_processServiceDataWritten_Ljava_util_UUID_I;
		}

		static void n_ProcessServiceDataWritten_Ljava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_p0, int p1)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? p0 = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_p0, JniHandleOwnership.DoNotTransfer);
			// Forwards the UUID and int to the subclass implementation. There is no Java body to
			// fall back on.
			__this.ProcessServiceDataWritten (p0!, p1);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='processServiceDataWritten' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='int']]"
		[Register ("processServiceDataWritten", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWritten_Ljava_util_UUID_IHandler")]
		public abstract unsafe void ProcessServiceDataWritten (global::Java.Util.UUID p0, int p1);

		/// <summary>
		/// Delegate cache for ProcessServiceDataWrittenWithResponse.
		/// </summary>
		static Delegate? cb_processServiceDataWrittenWithResponse_Ljava_util_UUID_I;
#pragma warning disable 0169
		static Delegate GetProcessServiceDataWrittenWithResponse_Ljava_util_UUID_IHandler ()
		{
			if (cb_processServiceDataWrittenWithResponse_Ljava_util_UUID_I == null)
				cb_processServiceDataWrittenWithResponse_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ProcessServiceDataWrittenWithResponse_Ljava_util_UUID_I);
			return cb_processServiceDataWrittenWithResponse_Ljava_util_UUID_I;
		}

		static void n_ProcessServiceDataWrittenWithResponse_Ljava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int status)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			__this.ProcessServiceDataWrittenWithResponse (characteristic!, status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='processServiceDataWrittenWithResponse' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='int']]"
		[Register ("processServiceDataWrittenWithResponse", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWrittenWithResponse_Ljava_util_UUID_IHandler")]
		public virtual unsafe void ProcessServiceDataWrittenWithResponse (global::Java.Util.UUID characteristic, int status)
		{
			const string __id = "processServiceDataWrittenWithResponse.(Ljava/util/UUID;I)V";
			
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for the protected RemoveCharacteristicNotification.
		/// </summary>
		static Delegate? cb_removeCharacteristicNotification_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetRemoveCharacteristicNotification_Ljava_util_UUID_Handler ()
		{
			if (cb_removeCharacteristicNotification_Ljava_util_UUID_ == null)
				cb_removeCharacteristicNotification_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_V) n_RemoveCharacteristicNotification_Ljava_util_UUID_);
			return cb_removeCharacteristicNotification_Ljava_util_UUID_;
		}

		static void n_RemoveCharacteristicNotification_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			__this.RemoveCharacteristicNotification (characteristic!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='removeCharacteristicNotification' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("removeCharacteristicNotification", "(Ljava/util/UUID;)V", "GetRemoveCharacteristicNotification_Ljava_util_UUID_Handler")]
		protected virtual unsafe void RemoveCharacteristicNotification (global::Java.Util.UUID characteristic)
		{
			const string __id = "removeCharacteristicNotification.(Ljava/util/UUID;)V";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for Reset.
		/// </summary>
		static Delegate? cb_reset;
#pragma warning disable 0169
		static Delegate GetResetHandler ()
		{
			if (cb_reset == null)
				cb_reset = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_Reset);
			return cb_reset;
		}

		static void n_Reset (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.Reset ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='reset' and count(parameter)=0]"
		[Register ("reset", "()V", "GetResetHandler")]
		public virtual unsafe void Reset ()
		{
			const string __id = "reset.()V";
			
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}

		/// <summary>
		/// Delegate cache for ServiceBelongsToClient.
		/// </summary>
		static Delegate? cb_serviceBelongsToClient_Ljava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetServiceBelongsToClient_Ljava_util_UUID_Handler ()
		{
			if (cb_serviceBelongsToClient_Ljava_util_UUID_ == null)
				cb_serviceBelongsToClient_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ServiceBelongsToClient_Ljava_util_UUID_);
			return cb_serviceBelongsToClient_Ljava_util_UUID_;
		}

		static bool n_ServiceBelongsToClient_Ljava_util_UUID_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? service = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_service, JniHandleOwnership.DoNotTransfer);
			return __this.ServiceBelongsToClient (service!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='serviceBelongsToClient' and count(parameter)=1 and parameter[1][@type='java.util.UUID']]"
		[Register ("serviceBelongsToClient", "(Ljava/util/UUID;)Z", "GetServiceBelongsToClient_Ljava_util_UUID_Handler")]
		public virtual unsafe bool ServiceBelongsToClient (global::Java.Util.UUID service)
		{
			const string __id = "serviceBelongsToClient.(Ljava/util/UUID;)Z";
			
			try {
				var __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((service == null) ? IntPtr.Zero : ((global::Java.Lang.Object) service).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (service);
			}
		}

		/// <summary>
		/// Delegate cache for SetMtuSize.
		/// </summary>
		static Delegate? cb_setMtuSize_I;
#pragma warning disable 0169
		static Delegate GetSetMtuSize_IHandler ()
		{
			if (cb_setMtuSize_I == null)
				cb_setMtuSize_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPI_V) n_SetMtuSize_I);
			return cb_setMtuSize_I;
		}

		static void n_SetMtuSize_I (IntPtr jnienv, IntPtr native__this, int mtuSize)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.SetMtuSize (mtuSize);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='setMtuSize' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMtuSize", "(I)V", "GetSetMtuSize_IHandler")]
		public virtual unsafe void SetMtuSize (int mtuSize)
		{
			const string __id = "setMtuSize.(I)V";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (mtuSize);
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
		}

		/// <summary>
		/// Delegate cache for SetServiceDiscovered. The handler name encodes the parameter order:
		/// boolean first, then UUID.
		/// </summary>
		static Delegate? cb_setServiceDiscovered_ZLjava_util_UUID_;
#pragma warning disable 0169
		static Delegate GetSetServiceDiscovered_ZLjava_util_UUID_Handler ()
		{
			if (cb_setServiceDiscovered_ZLjava_util_UUID_ == null)
				cb_setServiceDiscovered_ZLjava_util_UUID_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZL_V) n_SetServiceDiscovered_ZLjava_util_UUID_);
			return cb_setServiceDiscovered_ZLjava_util_UUID_;
		}

		static void n_SetServiceDiscovered_ZLjava_util_UUID_ (IntPtr jnienv, IntPtr native__this, bool discovered, IntPtr native_uuid)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? uuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_uuid, JniHandleOwnership.DoNotTransfer);
			__this.SetServiceDiscovered (discovered, uuid!);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='setServiceDiscovered' and count(parameter)=2 and parameter[1][@type='boolean'] and parameter[2][@type='java.util.UUID']]"
		[Register ("setServiceDiscovered", "(ZLjava/util/UUID;)V", "GetSetServiceDiscovered_ZLjava_util_UUID_Handler")]
		public virtual unsafe void SetServiceDiscovered (bool discovered, global::Java.Util.UUID uuid)
		{
			const string __id = "setServiceDiscovered.(ZLjava/util/UUID;)V";
			
			try {
				var __args = stackalloc JniArgumentValue [2];
				// The bool goes in slot 0 and the UUID in slot 1, matching the
				// (ZLjava/util/UUID;)V signature. Reversing them would misread the arguments.
				__args [0] = new JniArgumentValue (discovered);
				__args [1] = new JniArgumentValue ((uuid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uuid).Handle);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (uuid);
			}
		}

		/// <summary>
		/// Delegate cache for the two-argument WaitNotificationEnabled overload.
		/// </summary>
		static Delegate? cb_waitNotificationEnabled_Ljava_util_UUID_Z;
#pragma warning disable 0169
		static Delegate GetWaitNotificationEnabled_Ljava_util_UUID_ZHandler ()
		{
			if (cb_waitNotificationEnabled_Ljava_util_UUID_Z == null)
				cb_waitNotificationEnabled_Ljava_util_UUID_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZ_L) n_WaitNotificationEnabled_Ljava_util_UUID_Z);
			return cb_waitNotificationEnabled_Ljava_util_UUID_Z;
		}

		static IntPtr n_WaitNotificationEnabled_Ljava_util_UUID_Z (IntPtr jnienv, IntPtr native__this, IntPtr native_uuid, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? uuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_uuid, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitNotificationEnabled (uuid!, checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='waitNotificationEnabled' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='boolean']]"
		[Register ("waitNotificationEnabled", "(Ljava/util/UUID;Z)Lio/reactivex/rxjava3/core/Completable;", "GetWaitNotificationEnabled_Ljava_util_UUID_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Completable WaitNotificationEnabled (global::Java.Util.UUID uuid, bool checkConnection)
		{
			const string __id = "waitNotificationEnabled.(Ljava/util/UUID;Z)Lio/reactivex/rxjava3/core/Completable;";
			
			try {
				var __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((uuid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uuid).Handle);
				__args [1] = new JniArgumentValue (checkConnection);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uuid);
			}
		}

		/// <summary>
		/// Delegate cache for the three-argument WaitNotificationEnabled overload, which adds an
		/// RxJava3 Scheduler.
		/// </summary>
		static Delegate? cb_waitNotificationEnabled_Ljava_util_UUID_ZLio_reactivex_rxjava3_core_Scheduler_;
#pragma warning disable 0169
		static Delegate GetWaitNotificationEnabled_Ljava_util_UUID_ZLio_reactivex_rxjava3_core_Scheduler_Handler ()
		{
			if (cb_waitNotificationEnabled_Ljava_util_UUID_ZLio_reactivex_rxjava3_core_Scheduler_ == null)
				cb_waitNotificationEnabled_Ljava_util_UUID_ZLio_reactivex_rxjava3_core_Scheduler_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLZL_L) n_WaitNotificationEnabled_Ljava_util_UUID_ZLio_reactivex_rxjava3_core_Scheduler_);
			return cb_waitNotificationEnabled_Ljava_util_UUID_ZLio_reactivex_rxjava3_core_Scheduler_;
		}

		static IntPtr n_WaitNotificationEnabled_Ljava_util_UUID_ZLio_reactivex_rxjava3_core_Scheduler_ (IntPtr jnienv, IntPtr native__this, IntPtr native_uuid, bool checkConnection, IntPtr native_scheduler)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::Java.Util.UUID? uuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_uuid, JniHandleOwnership.DoNotTransfer);
			// Wraps the incoming Java Scheduler without taking ownership, like the UUID before it.
			global::ReactiveX.RxJava3.Core.Scheduler? scheduler = global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Scheduler> (native_scheduler, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitNotificationEnabled (uuid!, checkConnection, scheduler!));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='waitNotificationEnabled' and count(parameter)=3 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='boolean'] and parameter[3][@type='io.reactivex.rxjava3.core.Scheduler']]"
		[Register ("waitNotificationEnabled", "(Ljava/util/UUID;ZLio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Completable;", "GetWaitNotificationEnabled_Ljava_util_UUID_ZLio_reactivex_rxjava3_core_Scheduler_Handler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Completable WaitNotificationEnabled (global::Java.Util.UUID uuid, bool checkConnection, global::ReactiveX.RxJava3.Core.Scheduler scheduler)
		{
			const string __id = "waitNotificationEnabled.(Ljava/util/UUID;ZLio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Completable;";
			
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((uuid == null) ? IntPtr.Zero : ((global::Java.Lang.Object) uuid).Handle);
				__args [1] = new JniArgumentValue (checkConnection);
				// A null scheduler becomes a Java null; how that is handled is up to the Java
				// body.
				__args [2] = new JniArgumentValue ((scheduler == null) ? IntPtr.Zero : ((global::Java.Lang.Object) scheduler).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (uuid);
				global::System.GC.KeepAlive (scheduler);
			}
		}

		/// <summary>
		/// Delegate cache for WaitServiceDiscovered.
		/// </summary>
		static Delegate? cb_waitServiceDiscovered_Z;
#pragma warning disable 0169
		static Delegate GetWaitServiceDiscovered_ZHandler ()
		{
			if (cb_waitServiceDiscovered_Z == null)
				cb_waitServiceDiscovered_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_WaitServiceDiscovered_Z);
			return cb_waitServiceDiscovered_Z;
		}

		static IntPtr n_WaitServiceDiscovered_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle (__this.WaitServiceDiscovered (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt']/class[@name='BleGattBase']/method[@name='waitServiceDiscovered' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("waitServiceDiscovered", "(Z)Lio/reactivex/rxjava3/core/Completable;", "GetWaitServiceDiscovered_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Completable WaitServiceDiscovered (bool checkConnection)
		{
			const string __id = "waitServiceDiscovered.(Z)Lio/reactivex/rxjava3/core/Completable;";
			
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Supplies this type's member table to the base class, so inherited lookups resolve
		/// against this Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// The JNI class handle used when deciding between virtual and non-virtual dispatch for
		/// calls made through _members.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		/// <summary>
		/// The managed type compared with an instance's runtime type. A mismatch, as with any
		/// subclass, selects non-virtual binding to this class's Java methods.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// A single table per class that caches Java field and method ids by their
		/// name-and-signature strings. Every instance shares it, and each getter, setter and method
		/// above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/BleGattBase", typeof (BleGattBase));

		/// <summary>
		/// Exposes the JNI class reference held by _members. The new modifier hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}
	}
}
