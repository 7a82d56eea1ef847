/*
 * Exposes the Java PsFtp client class to C# over JNI: each public method packs its arguments into
 * a JniArgumentValue array and invokes the Java method of the same name through the shared
 * _members table. Each static n_ method is the reverse path, which Java uses to reach a managed
 * override. Byte arrays cross the boundary as copies, so every call copies them into a fresh array
 * before the call and back afterwards, letting changes made on either side reach the caller.
 * Results come back as RxJava Single, Completable or Flowable wrappers, and the Scheduler
 * overloads differ from the plain ones only by one more object handle. Callback delegates are
 * built lazily, once per method, and are found through the handler names in the Register
 * attributes.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt;
using ReactiveX.RxJava3.Core;
using Java.IO;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.Psftp
{
    /// <summary>
    /// Java: com.renridor.androidcommunications.api.ble.model.gatt.client.psftp.BlePsFtpClient
    /// </summary>
    [Register("com/renridor/androidcommunications/api/ble/model/gatt/client/psftp/BlePsFtpClient", DoNotGenerateAcw = true)]
    public class BlePsFtpClient : BleGattBase
    {
        /// <summary>
        /// Binds the Java class path to this managed type. Every call below looks up its Java
        /// method by a "name.(signature)" string through this table, so those strings must match
        /// the Java declarations exactly or the lookup fails at run time.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers("com/renridor/androidcommunications/api/ble/model/gatt/client/psftp/BlePsFtpClient", typeof(BlePsFtpClient));

        /// <summary>
        /// Raw handle of the Java class; "new" hides the base class member of the same name so this
        /// type reports its own class.
        /// </summary>
        internal static new IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;
        /// <summary>
        /// Routes member lookups made by the base peer machinery to this class's table rather than
        /// to the base class's table.
        /// </summary>
        public override Java.Interop.JniPeerMembers JniPeerMembers => _members;
        /// <summary>
        /// ThresholdClass and ThresholdType tell the peer machinery which Java class and managed
        /// type this binding stands for. This lets it tell an instance of this exact type from an
        /// instance of a managed subclass.
        /// </summary>
        protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;
        protected override Type ThresholdType => _members.ManagedPeerType;

        /// <summary>
        /// Wraps an existing Java object; transfer says whether this wrapper takes over the given
        /// reference or only borrows it.
        /// </summary>
        protected BlePsFtpClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }

        /// <summary>
        /// Java constructor: public BlePsFtpClient(BleGattTxInterface txInterface)
        /// </summary>
        [Register(".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", "")]
        public BlePsFtpClient(IBleGattTxInterface txInterface)
            : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Handle is already non-zero when the peer machinery has attached a Java object before
            // this body runs, for instance when Java created the instance, so no second Java
            // object is made.
            if (Handle != IntPtr.Zero) return;
            try {
                unsafe {
                    // One slot for the single constructor argument, held on the stack for the
                    // duration of the call.
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    // A non-null txInterface must be a Java.Lang.Object at run time, because the
                    // cast throws InvalidCastException otherwise; null goes to Java as a zero
                    // handle.
                    __args[0] = new JniArgumentValue(txInterface is { } ? ((Java.Lang.Object)txInterface).Handle : IntPtr.Zero);
                    // Using GetType() rather than the fixed type lets a managed subclass get its
                    // own Java counterpart, so Java can reach that subclass's overrides.
                    var __r = _members.InstanceMethods.StartCreateInstance("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", GetType(), __args);
                    // The new local reference is owned before the Java constructor runs, so
                    // callbacks made during that constructor resolve to this managed object.
                    SetHandle(__r.Handle, JniHandleOwnership.TransferLocalRef);
                    // Runs the Java constructor with txInterface on the allocated object, which
                    // completes the two-step creation begun above.
                    _members.InstanceMethods.FinishCreateInstance("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", this, __args);
                }
            } finally {
                // Keeps the managed txInterface wrapper reachable until the JNI calls have
                // finished, so its handle stays valid while Java reads it.
                GC.KeepAlive(txInterface);
            }
        }

        /// <summary>
        /// Cached delegate for Java-to-managed calls of processServiceData. It is null until the
        /// handler method below first builds it, and is then reused.
        /// </summary>
        static Delegate? cb_processServiceData_Ljava_util_UUID_arrayBIZ;
        /// <summary>
        /// This method is named as the third argument of the Register attribute on
        /// ProcessServiceData, which is how the runtime finds it when it registers native methods
        /// for a subclass.
        /// </summary>
        static Delegate GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler() {
            if (cb_processServiceData_Ljava_util_UUID_arrayBIZ == null) {
                // CreateDelegate wraps the static entry point with the runtime's exception
                // handling for the JNI boundary.
                cb_processServiceData_Ljava_util_UUID_arrayBIZ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLIZ_V) n_ProcessServiceData_Ljava_util_UUID_arrayBIZ);
            }
            return cb_processServiceData_Ljava_util_UUID_arrayBIZ;
        }

        /// <summary>
        /// Entry point used when Java calls processServiceData on an object whose managed class
        /// overrides it. It finds the managed peer, converts the arguments and dispatches
        /// virtually, so the override runs.
        /// </summary>
        static void n_ProcessServiceData_Ljava_util_UUID_arrayBIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, IntPtr native_data, int status, bool notifying) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // DoNotTransfer borrows the references Java passed in; JNI releases them when this
            // call returns, so they are not deleted here.
            var characteristic = Java.Lang.Object.GetObject<Java.Util.UUID>(native_characteristic, JniHandleOwnership.DoNotTransfer);
            // The Java byte array is copied into a new managed array, so the override works on a
            // copy.
            var data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
            // The null-forgiving operator only silences the compiler; a null UUID from Java still
            // reaches the override as null.
            __this.ProcessServiceData(characteristic!, data, status, notifying);
            // Copies any changes the override made back into the Java array, because the Java
            // caller sees only its own array. This step is skipped when no array was converted.
            if (data != null)
                JNIEnv.CopyArray(data, native_data);
        }

        /// <summary>
        /// Overrides the base member by calling the Java method virtually. The signature string
        /// encodes UUID, byte[], int and boolean parameters and a void result.
        /// </summary>
        [Register("processServiceData", "(Ljava/util/UUID;[BIZ)V", "GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler")]
        public override unsafe void ProcessServiceData(Java.Util.UUID characteristic, byte[] data, int status, bool notifying) {
            // Copies the managed bytes into a new Java array local reference, which the finally
            // block frees.
            var native_data = JNIEnv.NewArray(data);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[4];
                // A null characteristic is sent as a zero handle.
                __args[0] = new JniArgumentValue(characteristic is null ? IntPtr.Zero : ((Java.Lang.Object)characteristic).Handle);
                __args[1] = new JniArgumentValue(native_data);
                __args[2] = new JniArgumentValue(status);
                // The JniArgumentValue slots must follow the parameter order of the signature
                // string; reordering them would send values to the wrong Java parameters.
                __args[3] = new JniArgumentValue(notifying);
                _members.InstanceMethods.InvokeVirtualVoidMethod("processServiceData.(Ljava/util/UUID;[BIZ)V", this, __args);
            } finally {
                // Any change Java made to the array contents is copied back into data before the
                // local reference is deleted. Deleting first would lose those changes and leave an
                // invalid reference to copy from.
                if (data != null) {
                    JNIEnv.CopyArray(native_data, data);
                    JNIEnv.DeleteLocalRef(native_data);
                }
                // Keeps the managed wrappers alive until after the JNI call, so their handles stay
                // valid during it.
                GC.KeepAlive(characteristic);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Cached delegate for Java calls of processServiceDataWritten, built once on first
        /// request.
        /// </summary>
        static Delegate? cb_processServiceDataWritten_Ljava_util_UUID_I;
        static Delegate GetProcessServiceDataWritten_Ljava_util_UUID_IHandler() {
            if (cb_processServiceDataWritten_Ljava_util_UUID_I == null) {
                cb_processServiceDataWritten_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLI_V) n_ProcessServiceDataWritten_Ljava_util_UUID_I);
            }
            return cb_processServiceDataWritten_Ljava_util_UUID_I;
        }

        /// <summary>
        /// Java-to-managed entry for processServiceDataWritten; it carries only a UUID and an int
        /// status, so no array copying is needed.
        /// </summary>
        static void n_ProcessServiceDataWritten_Ljava_util_UUID_I(IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int status) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var characteristic = Java.Lang.Object.GetObject<Java.Util.UUID>(native_characteristic, JniHandleOwnership.DoNotTransfer);
            __this.ProcessServiceDataWritten(characteristic!, status);
        }

        /// <summary>
        /// Calls Java's processServiceDataWritten. Status is a plain int, so the finally block only
        /// has to keep characteristic alive.
        /// </summary>
        [Register("processServiceDataWritten", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWritten_Ljava_util_UUID_IHandler")]
        public override unsafe void ProcessServiceDataWritten(Java.Util.UUID characteristic, int status) {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(characteristic is null ? IntPtr.Zero : ((Java.Lang.Object)characteristic).Handle);
                __args[1] = new JniArgumentValue(status);
                _members.InstanceMethods.InvokeVirtualVoidMethod("processServiceDataWritten.(Ljava/util/UUID;I)V", this, __args);
            } finally {
                GC.KeepAlive(characteristic);
            }
        }

        /// <summary>
        /// Cached delegate for query(int, byte[]). Its marshal type matches the parameters of
        /// n_Query_IarrayB: two pointers, an int and a reference, returning a reference.
        /// </summary>
        static Delegate? cb_query_IarrayB;
        static Delegate GetQuery_IarrayBHandler() {
            if (cb_query_IarrayB == null) {
                cb_query_IarrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_L) n_Query_IarrayB);
            }
            return cb_query_IarrayB;
        }

        /// <summary>
        /// Java-to-managed entry for query(int, byte[]); the Single returned by the managed Query
        /// goes back to Java as a handle.
        /// </summary>
        static IntPtr n_Query_IarrayB(IntPtr jnienv, IntPtr native__this, int id, IntPtr native_parameters) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var parameters = (byte[])JNIEnv.GetArray(native_parameters, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.Query(id, parameters);
            // The bytes are copied back so changes made by the override reach the Java caller; a
            // null array skips this step.
            if (parameters != null)
                JNIEnv.CopyArray(parameters, native_parameters);
            // ToLocalJniHandle gives Java a fresh local reference to the result.
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Sends the int id and a copy of parameters to Java and returns the Java Single wrapped
        /// for C#. Nothing here subscribes to it, so that is left to the caller.
        /// </summary>
        [Register("query", "(I[B)Lio/reactivex/rxjava3/core/Single;", "GetQuery_IarrayBHandler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Single? Query(int id, byte[] parameters) {
            // parameters is copied into a Java array here and copied back in the finally block;
            // this overload passes no scheduler.
            var native_parameters = JNIEnv.NewArray(parameters);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(native_parameters);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("query.(I[B)Lio/reactivex/rxjava3/core/Single;", this, __args);
                // TransferLocalRef makes the wrapper take over the returned local reference, so
                // that reference is not deleted here.
                return Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // Uses the same copy-back-then-delete order as ProcessServiceData; a null array
                // skips both steps.
                if (parameters != null) {
                    JNIEnv.CopyArray(native_parameters, parameters);
                    JNIEnv.DeleteLocalRef(native_parameters);
                }
                // id is a value type and needs no KeepAlive, so only the array is held.
                GC.KeepAlive(parameters);
            }
        }

        /// <summary>
        /// Cached delegate for the query overload that also takes a Scheduler.
        /// </summary>
        static Delegate? cb_query_IarrayBLio_reactivex_rxjava3_core_Scheduler_;
        static Delegate GetQuery_IarrayBLio_reactivex_rxjava3_core_Scheduler_Handler() {
            if (cb_query_IarrayBLio_reactivex_rxjava3_core_Scheduler_ == null) {
                cb_query_IarrayBLio_reactivex_rxjava3_core_Scheduler_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILL_L) n_Query_IarrayBLio_reactivex_rxjava3_core_Scheduler_);
            }
            return cb_query_IarrayBLio_reactivex_rxjava3_core_Scheduler_;
        }

        /// <summary>
        /// Like n_Query_IarrayB, but the Java scheduler is also wrapped as a borrowed managed
        /// Scheduler before dispatch.
        /// </summary>
        static IntPtr n_Query_IarrayBLio_reactivex_rxjava3_core_Scheduler_(IntPtr jnienv, IntPtr native__this, int id, IntPtr native_parameters, IntPtr native_scheduler) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var parameters = (byte[])JNIEnv.GetArray(native_parameters, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var scheduler = Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Scheduler>(native_scheduler, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.Query(id, parameters, scheduler);
            if (parameters != null)
                JNIEnv.CopyArray(parameters, native_parameters);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        [Register("query", "(I[BLio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Single;", "GetQuery_IarrayBLio_reactivex_rxjava3_core_Scheduler_Handler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Single? Query(int id, byte[] parameters, global::ReactiveX.RxJava3.Core.Scheduler scheduler) {
            var native_parameters = JNIEnv.NewArray(parameters);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(native_parameters);
                __args[2] = new JniArgumentValue(scheduler is null ? IntPtr.Zero : ((Java.Lang.Object)scheduler).Handle);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("query.(I[BLio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Single;", this, __args);
                return Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (parameters != null) {
                    JNIEnv.CopyArray(native_parameters, parameters);
                    JNIEnv.DeleteLocalRef(native_parameters);
                }
                // Both reference arguments are kept alive through the call; id needs nothing.
                GC.KeepAlive(parameters);
                GC.KeepAlive(scheduler);
            }
        }

        /// <summary>
        /// Cached delegate for request(byte[]), built on first use.
        /// </summary>
        static Delegate? cb_request_arrayB;
        static Delegate GetRequest_arrayBHandler() {
            if (cb_request_arrayB == null) {
                cb_request_arrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_Request_arrayB);
            }
            return cb_request_arrayB;
        }

        /// <summary>
        /// Java-to-managed entry for request(byte[]): the header is copied in, passed to the
        /// managed Request and copied back to the Java array.
        /// </summary>
        static IntPtr n_Request_arrayB(IntPtr jnienv, IntPtr native__this, IntPtr native_header) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var header = (byte[])JNIEnv.GetArray(native_header, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.Request(header);
            if (header != null)
                JNIEnv.CopyArray(header, native_header);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Sends only a header byte array, with no id, and returns a Single; header follows the
        /// same copy-in and copy-back rule as the other array arguments.
        /// </summary>
        [Register("request", "([B)Lio/reactivex/rxjava3/core/Single;", "GetRequest_arrayBHandler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Single? Request(byte[] header) {
            var native_header = JNIEnv.NewArray(header);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(native_header);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("request.([B)Lio/reactivex/rxjava3/core/Single;", this, __args);
                return Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // A null header skips both the copy-back and the delete.
                if (header != null) {
                    JNIEnv.CopyArray(native_header, header);
                    JNIEnv.DeleteLocalRef(native_header);
                }
                GC.KeepAlive(header);
            }
        }

        /// <summary>
        /// Cached delegate for the request overload that takes a Scheduler.
        /// </summary>
        static Delegate? cb_request_arrayBLio_reactivex_rxjava3_core_Scheduler_;
        static Delegate GetRequest_arrayBLio_reactivex_rxjava3_core_Scheduler_Handler() {
            if (cb_request_arrayBLio_reactivex_rxjava3_core_Scheduler_ == null) {
                cb_request_arrayBLio_reactivex_rxjava3_core_Scheduler_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L) n_Request_arrayBLio_reactivex_rxjava3_core_Scheduler_);
            }
            return cb_request_arrayBLio_reactivex_rxjava3_core_Scheduler_;
        }

        /// <summary>
        /// Entry for request(byte[], Scheduler); the marshal type takes two references after the
        /// environment and object pointers.
        /// </summary>
        static IntPtr n_Request_arrayBLio_reactivex_rxjava3_core_Scheduler_(IntPtr jnienv, IntPtr native__this, IntPtr native_header, IntPtr native_scheduler) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var header = (byte[])JNIEnv.GetArray(native_header, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var scheduler = Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Scheduler>(native_scheduler, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.Request(header, scheduler);
            if (header != null)
                JNIEnv.CopyArray(header, native_header);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Request with a Scheduler as the second Java argument; a null scheduler is sent as a zero
        /// handle.
        /// </summary>
        [Register("request", "([BLio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Single;", "GetRequest_arrayBLio_reactivex_rxjava3_core_Scheduler_Handler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Single? Request(byte[] header, global::ReactiveX.RxJava3.Core.Scheduler scheduler) {
            var native_header = JNIEnv.NewArray(header);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_header);
                __args[1] = new JniArgumentValue(scheduler is null ? IntPtr.Zero : ((Java.Lang.Object)scheduler).Handle);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("request.([BLio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Single;", this, __args);
                return Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (header != null) {
                    JNIEnv.CopyArray(native_header, header);
                    JNIEnv.DeleteLocalRef(native_header);
                }
                GC.KeepAlive(header);
                GC.KeepAlive(scheduler);
            }
        }

        /// <summary>
        /// Cached delegate for sendNotification(int, byte[]). It shares its marshal type with
        /// query(int, byte[]) because both have the same JNI shape: an int and a reference in, a
        /// reference out.
        /// </summary>
        static Delegate? cb_sendNotification_IarrayB;
        static Delegate GetSendNotification_IarrayBHandler() {
            if (cb_sendNotification_IarrayB == null) {
                cb_sendNotification_IarrayB = JNINativeWrapper.CreateDelegate((_JniMarshal_PPIL_L) n_SendNotification_IarrayB);
            }
            return cb_sendNotification_IarrayB;
        }

        /// <summary>
        /// Java-to-managed entry for sendNotification; the result goes back to Java as a
        /// Completable handle.
        /// </summary>
        static IntPtr n_SendNotification_IarrayB(IntPtr jnienv, IntPtr native__this, int id, IntPtr native_parameters) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var parameters = (byte[])JNIEnv.GetArray(native_parameters, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var __ret = __this.SendNotification(id, parameters);
            if (parameters != null)
                JNIEnv.CopyArray(parameters, native_parameters);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Unlike Query, the Java method returns a Completable, which signals completion or an
        /// error but carries no value.
        /// </summary>
        [Register("sendNotification", "(I[B)Lio/reactivex/rxjava3/core/Completable;", "GetSendNotification_IarrayBHandler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Completable? SendNotification(int id, byte[] parameters) {
            var native_parameters = JNIEnv.NewArray(parameters);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(native_parameters);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("sendNotification.(I[B)Lio/reactivex/rxjava3/core/Completable;", this, __args);
                return Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (parameters != null) {
                    JNIEnv.CopyArray(native_parameters, parameters);
                    JNIEnv.DeleteLocalRef(native_parameters);
                }
                GC.KeepAlive(parameters);
            }
        }

        /// <summary>
        /// Cached delegate for the sendNotification overload that takes a Scheduler.
        /// </summary>
        static Delegate? cb_sendNotification_IarrayBLio_reactivex_rxjava3_core_Scheduler_;
        static Delegate GetSendNotification_IarrayBLio_reactivex_rxjava3_core_Scheduler_Handler() {
            if (cb_sendNotification_IarrayBLio_reactivex_rxjava3_core_Scheduler_ == null) {
                cb_sendNotification_IarrayBLio_reactivex_rxjava3_core_Scheduler_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPILL_L) n_SendNotification_IarrayBLio_reactivex_rxjava3_core_Scheduler_);
            }
            return cb_sendNotification_IarrayBLio_reactivex_rxjava3_core_Scheduler_;
        }

        /// <summary>
        /// Entry for sendNotification(int, byte[], Scheduler): it converts the array and the
        /// scheduler, dispatches, then copies the array back.
        /// </summary>
        static IntPtr n_SendNotification_IarrayBLio_reactivex_rxjava3_core_Scheduler_(IntPtr jnienv, IntPtr native__this, int id, IntPtr native_parameters, IntPtr native_scheduler) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var parameters = (byte[])JNIEnv.GetArray(native_parameters, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var scheduler = Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Scheduler>(native_scheduler, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.SendNotification(id, parameters, scheduler);
            if (parameters != null)
                JNIEnv.CopyArray(parameters, native_parameters);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Adds a Scheduler to the Java call; the argument order and the copy-back match the
        /// two-argument overload.
        /// </summary>
        [Register("sendNotification", "(I[BLio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Completable;", "GetSendNotification_IarrayBLio_reactivex_rxjava3_core_Scheduler_Handler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Completable? SendNotification(int id, byte[] parameters, global::ReactiveX.RxJava3.Core.Scheduler scheduler) {
            var native_parameters = JNIEnv.NewArray(parameters);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(id);
                __args[1] = new JniArgumentValue(native_parameters);
                __args[2] = new JniArgumentValue(scheduler is null ? IntPtr.Zero : ((Java.Lang.Object)scheduler).Handle);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("sendNotification.(I[BLio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Completable;", this, __args);
                return Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (parameters != null) {
                    JNIEnv.CopyArray(native_parameters, parameters);
                    JNIEnv.DeleteLocalRef(native_parameters);
                }
                // Keeps both reference arguments alive until the Java call has returned.
                GC.KeepAlive(parameters);
                GC.KeepAlive(scheduler);
            }
        }

        /// <summary>
        /// Cached delegate for setPacketsCount, whose marshal type takes one int and returns
        /// nothing.
        /// </summary>
        static Delegate? cb_setPacketsCount_I;
        static Delegate GetSetPacketsCount_IHandler() {
            if (cb_setPacketsCount_I == null) {
                cb_setPacketsCount_I = JNINativeWrapper.CreateDelegate((_JniMarshal_PPI_V) n_SetPacketsCount_I);
            }
            return cb_setPacketsCount_I;
        }

        /// <summary>
        /// Java-to-managed entry for setPacketsCount; the int needs no conversion.
        /// </summary>
        static void n_SetPacketsCount_I(IntPtr jnienv, IntPtr native__this, int count) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            __this.SetPacketsCount(count);
        }

        /// <summary>
        /// Passes count straight to Java. With only an int argument there is nothing to copy, free
        /// or keep alive, so no try/finally is used.
        /// </summary>
        [Register("setPacketsCount", "(I)V", "GetSetPacketsCount_IHandler")]
        public virtual unsafe void SetPacketsCount(int count) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(count);
            _members.InstanceMethods.InvokeVirtualVoidMethod("setPacketsCount.(I)V", this, __args);
        }

        /// <summary>
        /// Cached delegate for waitForNotification.
        /// </summary>
        static Delegate? cb_waitForNotification_Lio_reactivex_rxjava3_core_Scheduler_;
        static Delegate GetWaitForNotification_Lio_reactivex_rxjava3_core_Scheduler_Handler() {
            if (cb_waitForNotification_Lio_reactivex_rxjava3_core_Scheduler_ == null) {
                cb_waitForNotification_Lio_reactivex_rxjava3_core_Scheduler_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPL_L) n_WaitForNotification_Lio_reactivex_rxjava3_core_Scheduler_);
            }
            return cb_waitForNotification_Lio_reactivex_rxjava3_core_Scheduler_;
        }

        /// <summary>
        /// Entry for waitForNotification(Scheduler); no arrays are involved, so nothing is copied
        /// back.
        /// </summary>
        static IntPtr n_WaitForNotification_Lio_reactivex_rxjava3_core_Scheduler_(IntPtr jnienv, IntPtr native__this, IntPtr native_scheduler) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var scheduler = Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Scheduler>(native_scheduler, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.WaitForNotification(scheduler);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Returns a Flowable rather than a Single, so it can emit any number of items to the
        /// caller.
        /// </summary>
        [Register("waitForNotification", "(Lio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Flowable;", "GetWaitForNotification_Lio_reactivex_rxjava3_core_Scheduler_Handler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? WaitForNotification(global::ReactiveX.RxJava3.Core.Scheduler scheduler) {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                __args[0] = new JniArgumentValue(scheduler is null ? IntPtr.Zero : ((Java.Lang.Object)scheduler).Handle);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("waitForNotification.(Lio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
                return Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(scheduler);
            }
        }

        /// <summary>
        /// Cached delegate for waitPsFtpClientReady(boolean).
        /// </summary>
        static Delegate? cb_waitPsFtpClientReady_Z;
        static Delegate GetWaitPsFtpClientReady_ZHandler() {
            if (cb_waitPsFtpClientReady_Z == null) {
                cb_waitPsFtpClientReady_Z = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZ_L) n_WaitPsFtpClientReady_Z);
            }
            return cb_waitPsFtpClientReady_Z;
        }

        /// <summary>
        /// Entry for waitPsFtpClientReady(boolean); the JNI boolean arrives already converted to
        /// bool.
        /// </summary>
        static IntPtr n_WaitPsFtpClientReady_Z(IntPtr jnienv, IntPtr native__this, bool checkConnection) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.WaitPsFtpClientReady(checkConnection);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Passes checkConnection as a JNI boolean. With no reference arguments there is nothing to
        /// keep alive, so this overload has no try/finally.
        /// </summary>
        [Register("waitPsFtpClientReady", "(Z)Lio/reactivex/rxjava3/core/Completable;", "GetWaitPsFtpClientReady_ZHandler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Completable? WaitPsFtpClientReady(bool checkConnection) {
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            __args[0] = new JniArgumentValue(checkConnection);
            var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("waitPsFtpClientReady.(Z)Lio/reactivex/rxjava3/core/Completable;", this, __args);
            return Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable>(__r.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Cached delegate for the waitPsFtpClientReady overload that takes a Scheduler.
        /// </summary>
        static Delegate? cb_waitPsFtpClientReady_ZLio_reactivex_rxjava3_core_Scheduler_;
        static Delegate GetWaitPsFtpClientReady_ZLio_reactivex_rxjava3_core_Scheduler_Handler() {
            if (cb_waitPsFtpClientReady_ZLio_reactivex_rxjava3_core_Scheduler_ == null) {
                cb_waitPsFtpClientReady_ZLio_reactivex_rxjava3_core_Scheduler_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPZL_L) n_WaitPsFtpClientReady_ZLio_reactivex_rxjava3_core_Scheduler_);
            }
            return cb_waitPsFtpClientReady_ZLio_reactivex_rxjava3_core_Scheduler_;
        }

        /// <summary>
        /// Converts the borrowed scheduler reference, then calls the managed overload virtually.
        /// </summary>
        static IntPtr n_WaitPsFtpClientReady_ZLio_reactivex_rxjava3_core_Scheduler_(IntPtr jnienv, IntPtr native__this, bool checkConnection, IntPtr native_scheduler) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var scheduler = Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Scheduler>(native_scheduler, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.WaitPsFtpClientReady(checkConnection, scheduler);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Same as the single-argument overload plus a Scheduler, which is the only argument that
        /// needs KeepAlive.
        /// </summary>
        [Register("waitPsFtpClientReady", "(ZLio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Completable;", "GetWaitPsFtpClientReady_ZLio_reactivex_rxjava3_core_Scheduler_Handler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Completable? WaitPsFtpClientReady(bool checkConnection, global::ReactiveX.RxJava3.Core.Scheduler scheduler) {
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(checkConnection);
                __args[1] = new JniArgumentValue(scheduler is null ? IntPtr.Zero : ((Java.Lang.Object)scheduler).Handle);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("waitPsFtpClientReady.(ZLio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Completable;", this, __args);
                return Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                GC.KeepAlive(scheduler);
            }
        }

        /// <summary>
        /// Cached delegate for write(byte[], ByteArrayInputStream).
        /// </summary>
        static Delegate? cb_write_arrayBLjava_io_ByteArrayInputStream_;
        static Delegate GetWrite_arrayBLjava_io_ByteArrayInputStream_Handler() {
            if (cb_write_arrayBLjava_io_ByteArrayInputStream_ == null) {
                cb_write_arrayBLjava_io_ByteArrayInputStream_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLL_L) n_Write_arrayBLjava_io_ByteArrayInputStream_);
            }
            return cb_write_arrayBLjava_io_ByteArrayInputStream_;
        }

        /// <summary>
        /// Entry for write: the header is copied into a managed array, but the stream is only
        /// wrapped, not copied, so the managed override reads the same Java stream object.
        /// </summary>
        static IntPtr n_Write_arrayBLjava_io_ByteArrayInputStream_(IntPtr jnienv, IntPtr native__this, IntPtr native_header, IntPtr native_data) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var header = (byte[])JNIEnv.GetArray(native_header, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var data = Java.Lang.Object.GetObject<global::Java.IO.ByteArrayInputStream>(native_data, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.Write(header, data);
            if (header != null)
                JNIEnv.CopyArray(header, native_header);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Sends the header as a copied byte array and the data stream by handle, and returns the
        /// Java Flowable. Only the header is copied back afterwards, because the stream is shared
        /// rather than copied.
        /// </summary>
        [Register("write", "([BLjava/io/ByteArrayInputStream;)Lio/reactivex/rxjava3/core/Flowable;", "GetWrite_arrayBLjava_io_ByteArrayInputStream_Handler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? Write(byte[] header, global::Java.IO.ByteArrayInputStream data) {
            var native_header = JNIEnv.NewArray(header);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(native_header);
                // A null stream becomes a zero handle.
                __args[1] = new JniArgumentValue(data is null ? IntPtr.Zero : ((Java.Lang.Object)data).Handle);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("write.([BLjava/io/ByteArrayInputStream;)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
                return Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                if (header != null) {
                    JNIEnv.CopyArray(native_header, header);
                    JNIEnv.DeleteLocalRef(native_header);
                }
                // Keeps header and data reachable until the call returns.
                GC.KeepAlive(header);
                GC.KeepAlive(data);
            }
        }

        /// <summary>
        /// Cached delegate for the write overload that takes a Scheduler; its marshal type takes
        /// three references.
        /// </summary>
        static Delegate? cb_write_arrayBLjava_io_ByteArrayInputStream_Lio_reactivex_rxjava3_core_Scheduler_;
        static Delegate GetWrite_arrayBLjava_io_ByteArrayInputStream_Lio_reactivex_rxjava3_core_Scheduler_Handler() {
            if (cb_write_arrayBLjava_io_ByteArrayInputStream_Lio_reactivex_rxjava3_core_Scheduler_ == null) {
                cb_write_arrayBLjava_io_ByteArrayInputStream_Lio_reactivex_rxjava3_core_Scheduler_ = JNINativeWrapper.CreateDelegate((_JniMarshal_PPLLL_L) n_Write_arrayBLjava_io_ByteArrayInputStream_Lio_reactivex_rxjava3_core_Scheduler_);
            }
            return cb_write_arrayBLjava_io_ByteArrayInputStream_Lio_reactivex_rxjava3_core_Scheduler_;
        }

        /// <summary>
        /// Entry for write(byte[], ByteArrayInputStream, Scheduler): it wraps all three Java
        /// arguments, dispatches, then copies the header back.
        /// </summary>
        static IntPtr n_Write_arrayBLjava_io_ByteArrayInputStream_Lio_reactivex_rxjava3_core_Scheduler_(IntPtr jnienv, IntPtr native__this, IntPtr native_header, IntPtr native_data, IntPtr native_scheduler) {
            var __this = Java.Lang.Object.GetObject<BlePsFtpClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var header = (byte[])JNIEnv.GetArray(native_header, JniHandleOwnership.DoNotTransfer, typeof(byte));
            var data = Java.Lang.Object.GetObject<global::Java.IO.ByteArrayInputStream>(native_data, JniHandleOwnership.DoNotTransfer);
            var scheduler = Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Scheduler>(native_scheduler, JniHandleOwnership.DoNotTransfer);
            var __ret = __this.Write(header, data, scheduler);
            if (header != null)
                JNIEnv.CopyArray(header, native_header);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Three-argument Write: header, stream and Scheduler go to Java in that order, matching
        /// the signature string.
        /// </summary>
        [Register("write", "([BLjava/io/ByteArrayInputStream;Lio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Flowable;", "GetWrite_arrayBLjava_io_ByteArrayInputStream_Lio_reactivex_rxjava3_core_Scheduler_Handler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? Write(byte[] header, global::Java.IO.ByteArrayInputStream data, global::ReactiveX.RxJava3.Core.Scheduler scheduler) {
            var native_header = JNIEnv.NewArray(header);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue[3];
                __args[0] = new JniArgumentValue(native_header);
                __args[1] = new JniArgumentValue(data is null ? IntPtr.Zero : ((Java.Lang.Object)data).Handle);
                __args[2] = new JniArgumentValue(scheduler is null ? IntPtr.Zero : ((Java.Lang.Object)scheduler).Handle);
                var __r = _members.InstanceMethods.InvokeVirtualObjectMethod("write.([BLjava/io/ByteArrayInputStream;Lio/reactivex/rxjava3/core/Scheduler;)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
                return Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable>(__r.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                // The header is copied back and its local reference freed before the managed
                // wrappers are released.
                if (header != null) {
                    JNIEnv.CopyArray(native_header, header);
                    JNIEnv.DeleteLocalRef(native_header);
                }
                GC.KeepAlive(header);
                GC.KeepAlive(data);
                // Keeps scheduler alive as the last of the three references used by the call.
                GC.KeepAlive(scheduler);
            }
        }
    }
}
