/*
 * Exposes a Java Bluetooth LE GATT settings client, and its nested enum and response types, to C#.
 * Each member forwards to the Java object through JNI, looking up fields and methods in the shared
 * _members table by "name.signature" strings. The reverse direction also works: when Java invokes
 * an overridable method on an object whose managed type overrides it, the static n_ method for
 * that member recovers the managed instance and calls the virtual member. Callers construct the
 * client around a transmit interface, pass incoming and written characteristic data through the
 * Process methods, and issue commands with SendSettingsCommand, which hands back an RxJava Single.
 * Byte arrays are copied across the boundary in both directions, while UUIDs and enum constants
 * travel as object handles.
 */
using Android.Runtime;
using Java.Lang;
using Java.Util;
using ReactiveX.RxJava3.Core;
using System;
using Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client
{
    [global::Android.Runtime.Register("com/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient", DoNotGenerateAcw = true)]
    public partial class BleH7SettingsClient : BleGattBase
    {
        /// <summary>
        /// Cached callback delegate for processServiceData. It stays null until its Get...Handler
        /// first runs, and the static field then keeps that one delegate reachable for the life of
        /// the process.
        /// </summary>
        static global::System.Delegate cb_processServiceData_Ljava_util_UUID_arrayBIZ;
        static global::System.Delegate cb_processServiceDataWritten_Ljava_util_UUID_I;
        /// <summary>
        /// Cached callback delegate for sendSettingsCommand, filled on first request by its handler
        /// method in the same way as the two above.
        /// </summary>
        static global::System.Delegate cb_sendSettingsCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BleH7SettingsClient_H7SettingsMessage_B;

        /// <summary>
        /// Member table for the Java class named in the string. The field and method signatures
        /// used throughout this class must match that Java class exactly, or the lookup fails at
        /// call time.
        /// </summary>
        static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient", typeof(BleH7SettingsClient));

        /// <summary>
        /// Read from the Java static field on every access, with no caching. TransferLocalRef hands
        /// the local reference from the lookup to the returned wrapper, so each read costs one JNI
        /// round trip and yields a wrapper that owns its own reference.
        /// </summary>
        [global::Android.Runtime.Register("H7_SETTINGS_CHARACTERISTIC")]
        public static global::Java.Util.UUID H7SettingsCharacteristic
        {
            get
            {
                var reference = _members.StaticFields.GetObjectValue("H7_SETTINGS_CHARACTERISTIC.Ljava/util/UUID;");
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// Same lookup pattern as H7SettingsCharacteristic, for the service UUID field.
        /// </summary>
        [global::Android.Runtime.Register("H7_SETTINGS_SERVICE")]
        public static global::Java.Util.UUID H7SettingsService
        {
            get
            {
                var reference = _members.StaticFields.GetObjectValue("H7_SETTINGS_SERVICE.Ljava/util/UUID;");
                return global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// JNI handle of the Java class itself, as opposed to the handle of any one instance.
        /// </summary>
        internal static global::System.IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Returns this class's own table, so calls made through this type resolve against this
        /// Java class and not against the base class's table.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType are checked against an instance's runtime type. If a
        /// managed subclass calls a base method, the call is made non-virtually on the Java side,
        /// so it does not loop back through Java into the subclass's own override.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. The transfer value
        /// decides whether the wrapper takes ownership of the passed reference.
        /// </summary>
        protected BleH7SettingsClient(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates the Java client around the given transmit interface. A null txInterface is
        /// passed to Java as a null reference.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", "")]
        public unsafe BleH7SettingsClient(IBleGattTxInterface txInterface) : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V";

            // A handle is already set when the runtime has attached this managed object to a Java
            // object created on the Java side. Creating a second Java object would orphan the
            // first, so construction stops here.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            try
            {
                // One argument slot, matching the single object parameter in the JNI signature
                // held in __id.
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                __args[0] = new global::Java.Interop.JniArgumentValue(txInterface == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)txInterface).Handle);
                // Start creates or allocates the Java instance for the runtime type, which can be
                // a managed subclass. SetHandle binds it to this object before Finish runs, so the
                // Java constructor can reach this peer if it calls back into overridden methods.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), __args);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, __args);
            }
            finally
            {
                // Keeps txInterface reachable until the Java constructor has returned, so the
                // handle placed in __args stays valid for the whole call.
                global::System.GC.KeepAlive(txInterface);
            }
        }

        /// <summary>
        /// Creates the JNI-callable delegate on first request and returns the same cached instance
        /// on every later request.
        /// </summary>
        static global::System.Delegate GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler()
        {
            if (cb_processServiceData_Ljava_util_UUID_arrayBIZ == null)
                cb_processServiceData_Ljava_util_UUID_arrayBIZ = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIZ_V(n_ProcessServiceData_Ljava_util_UUID_arrayBIZ));
            return cb_processServiceData_Ljava_util_UUID_arrayBIZ;
        }

        /// <summary>
        /// Entry point when Java calls processServiceData on an object whose managed type overrides
        /// it. References use DoNotTransfer because they belong to the Java caller. The bytes are
        /// copied into a new managed array, and after the override runs they are copied back, so
        /// any change the override made to the bytes reaches the Java array. A null Java array
        /// gives null here, and the copy-back is skipped.
        /// </summary>
        static void n_ProcessServiceData_Ljava_util_UUID_arrayBIZ(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_characteristic, global::System.IntPtr native_data, int status, bool notifying)
        {
            var __this = global::Java.Lang.Object.GetObject<BleH7SettingsClient>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(native_characteristic, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var data = (byte[])global::Android.Runtime.JNIEnv.GetArray(native_data, global::Android.Runtime.JniHandleOwnership.DoNotTransfer, typeof(byte));
            __this.ProcessServiceData(characteristic, data, status, notifying);
            if (data != null)
                global::Android.Runtime.JNIEnv.CopyArray(data, native_data);
        }

        /// <summary>
        /// Copies data into a new Java byte array, calls the Java method, then copies the Java
        /// array back into data. For example, if Java overwrites byte 0 of a 3-byte array, the
        /// caller's managed array shows that change after return. status and notifying pass through
        /// unchanged as int and boolean.
        /// </summary>
        [global::Android.Runtime.Register("processServiceData", "(Ljava/util/UUID;[BIZ)V", "GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler")]
        public override unsafe void ProcessServiceData(global::Java.Util.UUID characteristic, byte[] data, int status, bool notifying)
        {
            const string __id = "processServiceData.(Ljava/util/UUID;[BIZ)V";
            global::System.IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray(data);
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[4];
                __args[0] = new global::Java.Interop.JniArgumentValue(characteristic == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)characteristic).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(native_data);
                __args[2] = new global::Java.Interop.JniArgumentValue(status);
                __args[3] = new global::Java.Interop.JniArgumentValue(notifying);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                // The copy-back and the release of the local reference happen only for non-null
                // data. They sit in finally, so they still run if the Java method throws.
                if (data != null)
                {
                    global::Android.Runtime.JNIEnv.CopyArray(native_data, data);
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_data);
                }
                global::System.GC.KeepAlive(characteristic);
                global::System.GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback delegate for processServiceDataWritten, following
        /// the same pattern as the handler above.
        /// </summary>
        static global::System.Delegate GetProcessServiceDataWritten_Ljava_util_UUID_IHandler()
        {
            if (cb_processServiceDataWritten_Ljava_util_UUID_I == null)
                cb_processServiceDataWritten_Ljava_util_UUID_I = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_ProcessServiceDataWritten_Ljava_util_UUID_I));
            return cb_processServiceDataWritten_Ljava_util_UUID_I;
        }

        /// <summary>
        /// Java-to-managed entry for processServiceDataWritten. Only a UUID and an int arrive, so,
        /// unlike the processServiceData entry, there is no array to copy back.
        /// </summary>
        static void n_ProcessServiceDataWritten_Ljava_util_UUID_I(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_characteristic, int status)
        {
            var __this = global::Java.Lang.Object.GetObject<BleH7SettingsClient>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(native_characteristic, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            __this.ProcessServiceDataWritten(characteristic, status);
        }

        /// <summary>
        /// Forwards the written-characteristic notification to Java. The characteristic is sent as
        /// its handle, or as null, and status as a plain int.
        /// </summary>
        [global::Android.Runtime.Register("processServiceDataWritten", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWritten_Ljava_util_UUID_IHandler")]
        public override unsafe void ProcessServiceDataWritten(global::Java.Util.UUID characteristic, int status)
        {
            const string __id = "processServiceDataWritten.(Ljava/util/UUID;I)V";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                __args[0] = new global::Java.Interop.JniArgumentValue(characteristic == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)characteristic).Handle);
                __args[1] = new global::Java.Interop.JniArgumentValue(status);
                _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
            }
            finally
            {
                global::System.GC.KeepAlive(characteristic);
            }
        }

        /// <summary>
        /// Lazily creates and caches the callback delegate for sendSettingsCommand; the delegate
        /// shape returns a reference, for the Single.
        /// </summary>
        static global::System.Delegate GetSendSettingsCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BleH7SettingsClient_H7SettingsMessage_BHandler()
        {
            if (cb_sendSettingsCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BleH7SettingsClient_H7SettingsMessage_B == null)
                cb_sendSettingsCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BleH7SettingsClient_H7SettingsMessage_B = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLB_L(n_SendSettingsCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BleH7SettingsClient_H7SettingsMessage_B));
            return cb_sendSettingsCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BleH7SettingsClient_H7SettingsMessage_B;
        }

        /// <summary>
        /// Java-to-managed entry for sendSettingsCommand. The Java byte arrives as sbyte, and the
        /// managed Single result is turned into a local JNI reference that the Java caller
        /// receives.
        /// </summary>
        static global::System.IntPtr n_SendSettingsCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BleH7SettingsClient_H7SettingsMessage_B(global::System.IntPtr jnienv, global::System.IntPtr native__this, global::System.IntPtr native_command, sbyte parameter)
        {
            var __this = global::Java.Lang.Object.GetObject<BleH7SettingsClient>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            var command = global::Java.Lang.Object.GetObject<BleH7SettingsClient.H7SettingsMessage>(native_command, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
            return global::Android.Runtime.JNIEnv.ToLocalJniHandle(__this.SendSettingsCommand(command, parameter));
        }

        /// <summary>
        /// Sends a settings command and returns the Java Single from the call. The JNI signature
        /// carries no element type, so whatever the Single emits reaches C# untyped, and callers
        /// must cast it.
        /// </summary>
        [global::Android.Runtime.Register("sendSettingsCommand", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage;B)Lio/reactivex/rxjava3/core/Single;", "GetSendSettingsCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BleH7SettingsClient_H7SettingsMessage_BHandler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Single SendSettingsCommand(BleH7SettingsClient.H7SettingsMessage command, sbyte parameter)
        {
            const string __id = "sendSettingsCommand.(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage;B)Lio/reactivex/rxjava3/core/Single;";
            try
            {
                global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[2];
                // The enum constant crosses as its object handle, so a null command reaches the
                // Java method as null.
                __args[0] = new global::Java.Interop.JniArgumentValue(command == null ? global::System.IntPtr.Zero : ((global::Java.Lang.Object)command).Handle);
                // Passed as a signed Java byte, range -128 to 127. For example, a raw byte 0xFF
                // has to be supplied as sbyte -1.
                __args[1] = new global::Java.Interop.JniArgumentValue(parameter);
                // The result is a local reference. GetObject below takes ownership of it with
                // TransferLocalRef, so it is not released separately.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                global::System.GC.KeepAlive(command);
            }
        }

        /// <summary>
        /// Wrapper for a Java enum nested in the client. Its instances are Java enum constants
        /// reached only through the static properties, ValueOf and Values.
        /// </summary>
        [global::Android.Runtime.Register("com/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage", DoNotGenerateAcw = true)]
        public sealed class H7SettingsMessage : global::Java.Lang.Enum
        {
            /// <summary>
            /// Member table for the nested enum class. It is separate from the outer class's table
            /// of the same name, which this field hides inside this type.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage", typeof(BleH7SettingsClient.H7SettingsMessage));

            /// <summary>
            /// Fetches the Java constant on each read and wraps the returned local reference. The
            /// other three constants below follow the same pattern.
            /// </summary>
            [global::Android.Runtime.Register("H7_CONFIGURE_5KHZ")]
            public static BleH7SettingsClient.H7SettingsMessage H7Configure5khz
            {
                get
                {
                    var reference = _members.StaticFields.GetObjectValue("H7_CONFIGURE_5KHZ.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage;");
                    return global::Java.Lang.Object.GetObject<BleH7SettingsClient.H7SettingsMessage>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register("H7_CONFIGURE_BROADCAST")]
            public static BleH7SettingsClient.H7SettingsMessage H7ConfigureBroadcast
            {
                get
                {
                    var reference = _members.StaticFields.GetObjectValue("H7_CONFIGURE_BROADCAST.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage;");
                    return global::Java.Lang.Object.GetObject<BleH7SettingsClient.H7SettingsMessage>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register("H7_REQUEST_CURRENT_SETTINGS")]
            public static BleH7SettingsClient.H7SettingsMessage H7RequestCurrentSettings
            {
                get
                {
                    var reference = _members.StaticFields.GetObjectValue("H7_REQUEST_CURRENT_SETTINGS.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage;");
                    return global::Java.Lang.Object.GetObject<BleH7SettingsClient.H7SettingsMessage>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register("H7_UNKNOWN")]
            public static BleH7SettingsClient.H7SettingsMessage H7Unknown
            {
                get
                {
                    var reference = _members.StaticFields.GetObjectValue("H7_UNKNOWN.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage;");
                    return global::Java.Lang.Object.GetObject<BleH7SettingsClient.H7SettingsMessage>(reference.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// JNI class handle of the enum type.
            /// </summary>
            internal static global::System.IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so only the runtime wraps existing constants. There is no public
            /// constructor, because Java enum constants cannot be created from outside.
            /// </summary>
            internal H7SettingsMessage(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Read-only, and queried from Java on every access. The number returned is whatever
            /// the constant's Java getNumVal produces, and nothing on this side fixes or caches it.
            /// </summary>
            public unsafe int NumVal
            {
                [global::Android.Runtime.Register("getNumVal", "()I", "")]
                get
                {
                    const string __id = "getNumVal.()I";
                    return _members.InstanceMethods.InvokeAbstractInt32Method(__id, this, null);
                }
            }

            /// <summary>
            /// Looks up a constant by its Java name. The name must be the Java spelling, for
            /// example "H7_UNKNOWN", not the C# property name "H7Unknown".
            /// </summary>
            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage;", "")]
            public static unsafe BleH7SettingsClient.H7SettingsMessage ValueOf(string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage;";
                // Creates a Java string local reference, which the finally block releases whether
                // valueOf returns or throws.
                global::System.IntPtr native_name = global::Android.Runtime.JNIEnv.NewString(name);
                try
                {
                    global::Java.Interop.JniArgumentValue* __args = stackalloc global::Java.Interop.JniArgumentValue[1];
                    __args[0] = new global::Java.Interop.JniArgumentValue(native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<BleH7SettingsClient.H7SettingsMessage>(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    global::Android.Runtime.JNIEnv.DeleteLocalRef(native_name);
                }
            }

            /// <summary>
            /// Returns a new managed array copied from the Java array that values() returns.
            /// TransferLocalRef releases the Java array reference once the copy is made, so
            /// changing the managed array does not affect the enum.
            /// </summary>
            [global::Android.Runtime.Register("values", "()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage;", "")]
            public static unsafe BleH7SettingsClient.H7SettingsMessage[] Values()
            {
                const string __id = "values.()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsMessage;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                return (BleH7SettingsClient.H7SettingsMessage[])global::Android.Runtime.JNIEnv.GetArray(__rm.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef, typeof(BleH7SettingsClient.H7SettingsMessage));
            }
        }

        /// <summary>
        /// Wrapper for a Java response object exposing broadcast and kHz settings as ints. Both
        /// getters are virtual and can be overridden from C#, with Java callers then reaching the
        /// override through the n_ entry points.
        /// </summary>
        [global::Android.Runtime.Register("com/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsResponse", DoNotGenerateAcw = true)]
        public class H7SettingsResponse : global::Java.Lang.Object
        {
            /// <summary>
            /// Cached callback delegates for the two getters, each filled on first request by its
            /// handler method.
            /// </summary>
            static global::System.Delegate cb_getBroadcastValue;
            static global::System.Delegate cb_getKhzValue;

            /// <summary>
            /// Member table for the nested response class, resolved by the Java name in the string.
            /// </summary>
            static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/renridor/androidcommunications/api/ble/model/gatt/client/BleH7SettingsClient$H7SettingsResponse", typeof(BleH7SettingsClient.H7SettingsResponse));

            internal static global::System.IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Never)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Used by the runtime to wrap an existing Java response object, with the transfer
            /// value deciding reference ownership.
            /// </summary>
            protected H7SettingsResponse(global::System.IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Creates a new Java response object through its no-argument constructor, following
            /// the same create, bind and finish order as the client constructor.
            /// </summary>
            [global::Android.Runtime.Register(".ctor", "()V", "")]
            public unsafe H7SettingsResponse() : base(global::System.IntPtr.Zero, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)
            {
                const string __id = "()V";

                // Skips creation when the runtime has already attached a Java object to this
                // instance.
                if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                    return;

                // No arguments are needed, so null is passed and there is nothing to keep alive
                // afterwards.
                var __r = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
                SetHandle(__r.Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance(__id, this, null);
            }

            /// <summary>
            /// Lazily creates and caches the callback delegate for getBroadcastValue.
            /// </summary>
            static global::System.Delegate GetGetBroadcastValueHandler()
            {
                if (cb_getBroadcastValue == null)
                    cb_getBroadcastValue = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetBroadcastValue));
                return cb_getBroadcastValue;
            }

            /// <summary>
            /// Java-to-managed entry for getBroadcastValue. It returns the managed property value,
            /// which comes from the C# override when one exists.
            /// </summary>
            static int n_GetBroadcastValue(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BleH7SettingsClient.H7SettingsResponse>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return __this.BroadcastValue;
            }

            /// <summary>
            /// Queried from Java on each read, with no value cached on the managed side.
            /// </summary>
            public virtual unsafe int BroadcastValue
            {
                [global::Android.Runtime.Register("getBroadcastValue", "()I", "GetGetBroadcastValueHandler")]
                get
                {
                    const string __id = "getBroadcastValue.()I";
                    return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                }
            }

            /// <summary>
            /// Lazily creates and caches the callback delegate for getKhzValue.
            /// </summary>
            static global::System.Delegate GetGetKhzValueHandler()
            {
                if (cb_getKhzValue == null)
                    cb_getKhzValue = global::Android.Runtime.JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_I(n_GetKhzValue));
                return cb_getKhzValue;
            }

            /// <summary>
            /// Java-to-managed entry for getKhzValue, returning the managed property so a C#
            /// override answers Java callers.
            /// </summary>
            static int n_GetKhzValue(global::System.IntPtr jnienv, global::System.IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<BleH7SettingsClient.H7SettingsResponse>(jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
                return __this.KhzValue;
            }

            /// <summary>
            /// Queried from Java on each read. Like BroadcastValue, it is a plain int with no range
            /// check on this side.
            /// </summary>
            public virtual unsafe int KhzValue
            {
                [global::Android.Runtime.Register("getKhzValue", "()I", "GetGetKhzValueHandler")]
                get
                {
                    const string __id = "getKhzValue.()I";
                    return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
                }
            }
        }
    }
}
