/*
 * Exposes a Java BLE device-session class to C# through JNI, so that C# code can call it and C#
 * subclasses can override it. Every Java method or field is reached through one shared
 * peer-members table, using an id made of its name and its JNI signature. Calls run two ways. The
 * managed getters and methods invoke Java. The static n_ callbacks, which the runtime finds
 * through the handler names in the Register attributes, carry calls from Java into managed
 * overrides. Abstract members must be supplied by a subclass, while virtual members fall back to
 * the Java implementation. The nested DeviceSessionState wraps the Java enum whose values
 * SessionState, PreviousState and State return.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Text;
using Android.Bluetooth;
using Android.Runtime;
using Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement;
using Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt;
using Com.Renridor.Androidcommunications.Common.Ble;
using Java.Interop;
using Java.Lang;
using Java.Util;
using Java.Util.Concurrent;
using ReactiveX.RxJava3.Core;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model
{
    /// <summary>
    /// Binds this managed type to the existing Java class of the same path. DoNotGenerateAcw means
    /// that no Java wrapper class is produced for this type itself; only managed subclasses get
    /// one.
    /// </summary>
    [global::Android.Runtime.Register("com/renridor/androidcommunications/api/ble/model/BleDeviceSession", DoNotGenerateAcw = true)]
    public abstract class BleDeviceSession : global::Java.Lang.Object
    {
        /// <summary>
        /// Creates a new Java object for a managed instance. The base call starts with a zero
        /// handle and no ownership, and the body then decides whether a Java object still has to be
        /// made.
        /// </summary>
        [global::Android.Runtime.Register(".ctor", "()V", "")]
        protected unsafe BleDeviceSession() : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle here means a Java object is already bound to this peer, because
            // the runtime is activating it for an object Java created. Creating a second Java
            // object would leave one of the two without its partner.
            if (((global::Java.Lang.Object)this).Handle != global::System.IntPtr.Zero)
                return;

            const string __id = "()V";
            // Passes the runtime type rather than this class, so a managed subclass allocates its
            // own Java wrapper class. The Java base class itself is abstract and cannot be
            // instantiated.
            var __rm = _members.InstanceMethods.StartCreateInstance(__id, ((object)this).GetType(), null);
            // The handle is registered before construction finishes, so that Java code called back
            // during the constructor can already resolve this managed peer.
            SetHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            // Completes the no-argument constructor call that StartCreateInstance began, using the
            // same "()V" id. The two calls must stay paired and in this order.
            _members.InstanceMethods.FinishCreateInstance(__id, this, null);
        }

        /// <summary>
        /// Wraps an existing Java reference without creating anything. The transfer value decides
        /// whether this wrapper takes over the reference it is handed, or leaves it with the
        /// caller.
        /// </summary>
        protected BleDeviceSession(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        /// <summary>
        /// Caches the delegate that Java's getAddress call is routed through. It stays null until
        /// the runtime first asks for it by the handler name in the Register attribute below.
        /// </summary>
        static Delegate? cb_getAddress;
#pragma warning disable 0169
        /// <summary>
        /// Named as the connector in the Address Register attribute. The runtime calls it when it
        /// binds the native getAddress of a managed subclass to managed code.
        /// </summary>
        static Delegate GetGetAddressHandler()
        {
            // Created only on first use, so later bindings reuse one delegate. CreateDelegate
            // wraps n_GetAddress so that managed exceptions are handled at the JNI boundary rather
            // than unwinding into Java.
            if (cb_getAddress == null)
                cb_getAddress = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAddress);
            return cb_getAddress;
        }
#pragma warning restore 0169

        /// <summary>
        /// Every managed subclass must supply the device address. Java reaches that implementation
        /// only through n_GetAddress, and there is no Java fallback, because the property is
        /// abstract here.
        /// </summary>
        public abstract string Address { [global::Android.Runtime.Register("getAddress", "()Ljava/lang/String;", "GetGetAddressHandler")] get; }

        /// <summary>
        /// Entry point for Java calls into a managed override. It receives the JNI environment and
        /// the Java "this" as raw pointers and returns a Java string handle.
        /// </summary>
        static IntPtr n_GetAddress(IntPtr jnienv, IntPtr native__this)
        {
            // Looks up the managed peer of the Java object. DoNotTransfer is used because the
            // reference belongs to the JNI caller and must not be released here.
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.Address);
            // Converts the managed string into a new Java string local reference, which is handed
            // back to Java as the return value.
            return JNIEnv.NewString(__ret);
        }

        static Delegate? cb_getAdvertisementContent;
#pragma warning disable 0169
        static Delegate GetGetAdvertisementContentHandler()
        {
            if (cb_getAdvertisementContent == null)
                cb_getAdvertisementContent = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAdvertisementContent);
            return cb_getAdvertisementContent;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual with a Java implementation, so a subclass may override it or leave the Java
        /// behavior in place. The same getter shape repeats for every object-returning member
        /// below.
        /// </summary>
        public virtual unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent AdvertisementContent
        {
            [global::Android.Runtime.Register("getAdvertisementContent", "()Lcom/renridor/androidcommunications/api/ble/model/advertisement/BleAdvertisementContent;", "GetGetAdvertisementContentHandler")]
            get

            {
                var __id = "getAdvertisementContent.()Lcom/renridor/androidcommunications/api/ble/model/advertisement/BleAdvertisementContent;";
                // Chooses between virtual and non-virtual dispatch. When the runtime type is
                // exactly this class, it dispatches virtually. For a managed subclass, it calls
                // this class's Java method non-virtually, so a managed override that reads
                // base.AdvertisementContent gets the Java result instead of looping back into
                // itself.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // TransferLocalRef hands the returned local reference to the wrapper, which
                // releases it once the managed peer is resolved. Without this, repeated reads
                // would leak JNI local references.
                return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr n_GetAdvertisementContent(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.AdvertisementContent);
            // Java expects a local reference it can own. ToLocalJniHandle creates one for the
            // managed peer's Java object and returns the null handle for a null result.
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        static Delegate? cb_getAdvertisementData;
#pragma warning disable 0169
        static Delegate GetGetAdvertisementDataHandler()
        {
            if (cb_getAdvertisementData == null)
                cb_getAdvertisementData = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAdvertisementData);
            return cb_getAdvertisementData;
        }
#pragma warning restore 0169

        /// <summary>
        /// Maps advertisement data types to raw byte payloads. Null is allowed, because the Java
        /// method may return a null HashMap.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>? AdvertisementData
        {
            [global::Android.Runtime.Register("getAdvertisementData", "()Ljava/util/HashMap;", "GetGetAdvertisementDataHandler")]
            get

            {
                var __id = "getAdvertisementData.()Ljava/util/HashMap;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                // Wraps the returned Java HashMap as a managed dictionary, typed by the AD_TYPE
                // key and the byte-array value, and takes over the local reference.
                return global::Android.Runtime.JavaDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr n_GetAdvertisementData(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.AdvertisementData);
            // Turns whatever dictionary a managed override returned into a Java map handle. The
            // handle must be a map, because the Java signature promises a HashMap.
            return JavaDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>.ToLocalJniHandle(__ret);
        }

        static Delegate? cb_getAdvertisementDataAll;
#pragma warning disable 0169
        static Delegate GetGetAdvertisementDataAllHandler()
        {
            if (cb_getAdvertisementDataAll == null)
                cb_getAdvertisementDataAll = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetAdvertisementDataAll);
            return cb_getAdvertisementDataAll;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same marshaling as AdvertisementData, but bound to a separate Java method,
        /// getAdvertisementDataAll. The two results come from different Java calls and are not
        /// derived from each other here.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>? AdvertisementDataAll
        {
            [global::Android.Runtime.Register("getAdvertisementDataAll", "()Ljava/util/HashMap;", "GetGetAdvertisementDataAllHandler")]
            get

            {
                var __id = "getAdvertisementDataAll.()Ljava/util/HashMap;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr n_GetAdvertisementDataAll(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.AdvertisementDataAll);
            return JavaDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>.ToLocalJniHandle(__ret);
        }

        static Delegate? cb_getBleRenridorHrAdvertisement;
#pragma warning disable 0169
        static Delegate GetGetBleRenridorHrAdvertisementHandler()
        {
            if (cb_getBleRenridorHrAdvertisement == null)
                cb_getBleRenridorHrAdvertisement = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBleRenridorHrAdvertisement);
            return cb_getBleRenridorHrAdvertisement;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the parsed advertisement wrapper typed by the BleRenridorHrAdvertisement class.
        /// Resolution and ownership follow the same pattern as AdvertisementContent.
        /// </summary>
        public virtual unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleRenridorHrAdvertisement BleRenridorHrAdvertisement
        {
            [global::Android.Runtime.Register("getBleRenridorHrAdvertisement", "()Lcom/renridor/androidcommunications/api/ble/model/advertisement/BleRenridorHrAdvertisement;", "GetGetBleRenridorHrAdvertisementHandler")]
            get

            {
                var __id = "getBleRenridorHrAdvertisement.()Lcom/renridor/androidcommunications/api/ble/model/advertisement/BleRenridorHrAdvertisement;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleRenridorHrAdvertisement>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr n_GetBleRenridorHrAdvertisement(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.BleRenridorHrAdvertisement);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        static Delegate? cb_getBluetoothDevice;
#pragma warning disable 0169
        static Delegate GetGetBluetoothDeviceHandler()
        {
            if (cb_getBluetoothDevice == null)
                cb_getBluetoothDevice = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetBluetoothDevice);
            return cb_getBluetoothDevice;
        }
#pragma warning restore 0169

        /// <summary>
        /// Must be implemented by a subclass and returns the platform Bluetooth device behind this
        /// session. n_GetBluetoothDevice passes it back to Java as a local reference.
        /// </summary>
        public abstract global::Android.Bluetooth.BluetoothDevice BluetoothDevice { [global::Android.Runtime.Register("getBluetoothDevice", "()Landroid/bluetooth/BluetoothDevice;", "GetGetBluetoothDeviceHandler")] get; }

        static IntPtr n_GetBluetoothDevice(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.BluetoothDevice);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        static Delegate? cb_getConnectionUuids;
#pragma warning disable 0169
        static Delegate GetGetConnectionUuidsHandler()
        {
            if (cb_getConnectionUuids == null)
                cb_getConnectionUuids = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetConnectionUuids);
            return cb_getConnectionUuids;
        }

        /// <summary>
        /// Sits between the two handler pairs, so that the getter and the setter of ConnectionUuids
        /// each have their own Java entry point.
        /// </summary>
        static IntPtr n_GetConnectionUuids(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.ConnectionUuids);
            return JavaList<string>.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        static Delegate? cb_setConnectionUuids_Ljava_util_List_;
#pragma warning disable 0169
        static Delegate GetSetConnectionUuids_Ljava_util_List_Handler()
        {
            if (cb_setConnectionUuids_Ljava_util_List_ == null)
                cb_setConnectionUuids_Ljava_util_List_ = JNINativeWrapper.CreateDelegate((Action<IntPtr, IntPtr, IntPtr>)n_SetConnectionUuids_Ljava_util_List_);
            return cb_setConnectionUuids_Ljava_util_List_;
        }

        /// <summary>
        /// Receives Java calls to setConnectionUuids and forwards the list to the managed property
        /// setter, which a subclass may have overridden.
        /// </summary>
        static void n_SetConnectionUuids_Ljava_util_List_(IntPtr jnienv, IntPtr native__this, IntPtr native_uuids)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            // Wraps the incoming Java list without taking ownership. The reference belongs to the
            // JNI frame of the caller and is released when that call returns.
            var uuids = JavaList<string>.FromJniHandle(native_uuids, JniHandleOwnership.DoNotTransfer);
            __this.ConnectionUuids = uuids;
        }
#pragma warning restore 0169

        /// <summary>
        /// A list of UUID strings that both Java and managed code can read and replace. Both
        /// accessors go through Java, so the value lives on the Java side, not in a managed field.
        /// </summary>
        public virtual unsafe global::System.Collections.Generic.IList<string>? ConnectionUuids
        {
            [global::Android.Runtime.Register("getConnectionUuids", "()Ljava/util/List;", "GetGetConnectionUuidsHandler")]
            get
            {
                const string __id = "getConnectionUuids.()Ljava/util/List;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Android.Runtime.JavaList<string>.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            [global::Android.Runtime.Register("setConnectionUuids", "(Ljava/util/List;)V", "GetSetConnectionUuids_Ljava_util_List_Handler")]
            set
            {
                const string __id = "setConnectionUuids.(Ljava/util/List;)V";
                // Produces a local reference for the Java list that matches the managed value.
                // This reference must be freed in the finally block below.
                IntPtr native_value = global::Android.Runtime.JavaList<string>.ToLocalJniHandle(value);
                try
                {
                    // One argument slot on the stack, matching the single List parameter of
                    // "(Ljava/util/List;)V".
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_value);
                    _members.InstanceMethods.InvokeVirtualVoidMethod(__id, this, __args);
                }
                finally
                {
                    // Releases the local reference even when the Java call throws. Otherwise
                    // repeated setting could fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef(native_value);
                    // Keeps the managed list reachable until the Java call returns, so that its
                    // Java peer cannot be collected while Java is still reading it.
                    GC.KeepAlive(value);
                }
            }
        }

        static Delegate? cb_isAuthenticated;
#pragma warning disable 0169
        static Delegate GetIsAuthenticatedHandler()
        {
            if (cb_isAuthenticated == null)
                cb_isAuthenticated = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsAuthenticated);
            return cb_isAuthenticated;
        }
#pragma warning restore 0169

        /// <summary>
        /// Authentication status that a subclass must supply. There is no Java default, so Java
        /// callers always reach the managed implementation through n_IsAuthenticated.
        /// </summary>
        public abstract bool IsAuthenticated
        {
            [global::Android.Runtime.Register("isAuthenticated", "()Z", "GetIsAuthenticatedHandler")]
            get;
        }

        /// <summary>
        /// JNI booleans pass straight through as bool, so unlike the object-returning callbacks, no
        /// handle conversion is needed.
        /// </summary>
        static bool n_IsAuthenticated(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.IsAuthenticated);
            return __ret;
        }

        static Delegate? cb_isConnectableAdvertisement;
#pragma warning disable 0169
        static Delegate GetIsConnectableAdvertisementHandler()
        {
            if (cb_isConnectableAdvertisement == null)
                cb_isConnectableAdvertisement = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsConnectableAdvertisement);
            return cb_isConnectableAdvertisement;
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual and backed by Java. Its companion IsNonConnectableAdvertisement is abstract, so
        /// the two are separate members, and neither is computed from the other in this class.
        /// </summary>
        public virtual unsafe bool IsConnectableAdvertisement
        {
            [global::Android.Runtime.Register("isConnectableAdvertisement", "()Z", "GetIsConnectableAdvertisementHandler")]
            get

            {
                var __id = "isConnectableAdvertisement.()Z";
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, null);
            }
        }

        static bool n_IsConnectableAdvertisement(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.IsConnectableAdvertisement);
            return __ret;
        }

        static Delegate? cb_isNonConnectableAdvertisement;
#pragma warning disable 0169
        static Delegate GetIsNonConnectableAdvertisementHandler()
        {
            if (cb_isNonConnectableAdvertisement == null)
                cb_isNonConnectableAdvertisement = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_IsNonConnectableAdvertisement);
            return cb_isNonConnectableAdvertisement;
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract, unlike IsConnectableAdvertisement, so each subclass decides this value on its
        /// own.
        /// </summary>
        public abstract bool IsNonConnectableAdvertisement
        {
            [global::Android.Runtime.Register("isNonConnectableAdvertisement", "()Z", "GetIsNonConnectableAdvertisementHandler")]
            get;
        }

        static bool n_IsNonConnectableAdvertisement(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.IsNonConnectableAdvertisement);
            return __ret;
        }

        static Delegate? cb_getMedianRssi;
#pragma warning disable 0169
        static Delegate GetGetMedianRssiHandler()
        {
            if (cb_getMedianRssi == null)
                cb_getMedianRssi = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetMedianRssi);
            return cb_getMedianRssi;
        }
#pragma warning restore 0169

        /// <summary>
        /// Read from the Java getMedianRssi. Any averaging or windowing happens on the Java side,
        /// not in this wrapper.
        /// </summary>
        public virtual unsafe int MedianRssi
        {
            [global::Android.Runtime.Register("getMedianRssi", "()I", "GetGetMedianRssiHandler")]
            get

            {
                var __id = "getMedianRssi.()I";
                // The "()I" signature maps to a 32-bit int, so the result comes back as a
                // primitive with no reference to release.
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static int n_GetMedianRssi(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.MedianRssi);
            return __ret;
        }

        static Delegate? cb_getName;
#pragma warning disable 0169
        static Delegate GetGetNameHandler()
        {
            if (cb_getName == null)
                cb_getName = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetName);
            return cb_getName;
        }
#pragma warning restore 0169

        public virtual unsafe string? Name
        {
            [global::Android.Runtime.Register("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
            get

            {
                var __id = "getName.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr n_GetName(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.Name);
            return JNIEnv.NewString(__ret);
        }

        static Delegate? cb_getRenridorDeviceId;
#pragma warning disable 0169
        static Delegate GetGetRenridorDeviceIdHandler()
        {
            if (cb_getRenridorDeviceId == null)
                cb_getRenridorDeviceId = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRenridorDeviceId);
            return cb_getRenridorDeviceId;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns the device id as a Java string. GetString with TransferLocalRef converts it and
        /// frees the local reference in a single step.
        /// </summary>
        public virtual unsafe string RenridorDeviceId
        {
            [global::Android.Runtime.Register("getRenridorDeviceId", "()Ljava/lang/String;", "GetGetRenridorDeviceIdHandler")]
            get

            {
                var __id = "getRenridorDeviceId.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr n_GetRenridorDeviceId(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.RenridorDeviceId);
            return JNIEnv.NewString(__ret);
        }

        static Delegate? cb_getRenridorDeviceIdInt;
#pragma warning disable 0169
        static Delegate GetGetRenridorDeviceIdIntHandler()
        {
            if (cb_getRenridorDeviceIdInt == null)
                cb_getRenridorDeviceIdInt = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long>)n_GetRenridorDeviceIdInt);
            return cb_getRenridorDeviceIdInt;
        }
#pragma warning restore 0169

        /// <summary>
        /// The "()J" signature means a Java long, so the value is a 64-bit integer despite the
        /// "Int" in the name.
        /// </summary>
        public virtual unsafe long RenridorDeviceIdInt
        {
            [global::Android.Runtime.Register("getRenridorDeviceIdInt", "()J", "GetGetRenridorDeviceIdIntHandler")]
            get

            {
                var __id = "getRenridorDeviceIdInt.()J";
                // Returned as a primitive long, with no JNI reference to manage.
                return _members.InstanceMethods.InvokeVirtualInt64Method(__id, this, null);
            }
        }

        static long n_GetRenridorDeviceIdInt(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.RenridorDeviceIdInt);
            return __ret;
        }

        static Delegate? cb_getRenridorDeviceType;
#pragma warning disable 0169
        static Delegate GetGetRenridorDeviceTypeHandler()
        {
            if (cb_getRenridorDeviceType == null)
                cb_getRenridorDeviceType = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetRenridorDeviceType);
            return cb_getRenridorDeviceType;
        }
#pragma warning restore 0169

        public virtual unsafe string RenridorDeviceType
        {
            [global::Android.Runtime.Register("getRenridorDeviceType", "()Ljava/lang/String;", "GetGetRenridorDeviceTypeHandler")]
            get

            {
                var __id = "getRenridorDeviceType.()Ljava/lang/String;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return JNIEnv.GetString(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr n_GetRenridorDeviceType(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.RenridorDeviceType);
            return JNIEnv.NewString(__ret);
        }

        static Delegate? cb_getPreviousState;
#pragma warning disable 0169
        static Delegate GetGetPreviousStateHandler()
        {
            if (cb_getPreviousState == null)
                cb_getPreviousState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetPreviousState);
            return cb_getPreviousState;
        }
#pragma warning restore 0169

        /// <summary>
        /// Returns a DeviceSessionState enum wrapper rather than a managed enum. To compare it with
        /// the constants, use the values read from DeviceSessionState.
        /// </summary>
        public virtual unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState PreviousState
        {
            [global::Android.Runtime.Register("getPreviousState", "()Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;", "GetGetPreviousStateHandler")]
            get

            {
                var __id = "getPreviousState.()Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr n_GetPreviousState(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.PreviousState);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        static Delegate? cb_getRssi;
#pragma warning disable 0169
        static Delegate GetGetRssiHandler()
        {
            if (cb_getRssi == null)
                cb_getRssi = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, int>)n_GetRssi);
            return cb_getRssi;
        }
#pragma warning restore 0169

        public virtual unsafe int Rssi
        {
            [global::Android.Runtime.Register("getRssi", "()I", "GetGetRssiHandler")]
            get

            {
                var __id = "getRssi.()I";
                return _members.InstanceMethods.InvokeVirtualInt32Method(__id, this, null);
            }
        }

        static int n_GetRssi(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.Rssi);
            return __ret;
        }

        static Delegate? cb_getSessionState;
#pragma warning disable 0169
        static Delegate GetGetSessionStateHandler()
        {
            if (cb_getSessionState == null)
                cb_getSessionState = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_GetSessionState);
            return cb_getSessionState;
        }
#pragma warning restore 0169

        /// <summary>
        /// The current state, in the same enum type as PreviousState. The protected State member
        /// reads the Java field directly instead of calling this method.
        /// </summary>
        public virtual unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState SessionState
        {
            [global::Android.Runtime.Register("getSessionState", "()Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;", "GetGetSessionStateHandler")]
            get

            {
                var __id = "getSessionState.()Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;";
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, null);
                return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        static IntPtr n_GetSessionState(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.SessionState);
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        static Delegate? cb_authenticate;
#pragma warning disable 0169
        static Delegate GetAuthenticateHandler()
        {
            if (cb_authenticate == null)
                cb_authenticate = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_Authenticate);
            return cb_authenticate;
        }
#pragma warning restore 0169

        /// <summary>
        /// Must be implemented by a subclass and returns an RxJava Completable. Nothing happens
        /// until the returned Completable is subscribed, following RxJava's deferred execution.
        /// </summary>
        [global::Android.Runtime.Register("authenticate", "()Lio/reactivex/rxjava3/core/Completable;", "GetAuthenticateHandler")]
        public abstract global::ReactiveX.RxJava3.Core.Completable Authenticate();

        /// <summary>
        /// Hands Java the managed Completable's Java peer as a local reference, so Java subscribers
        /// observe the same stream.
        /// </summary>
        static IntPtr n_Authenticate(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.Authenticate();
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        static Delegate? cb_clearGattCache;
#pragma warning disable 0169
        static Delegate GetClearGattCacheHandler()
        {
            if (cb_clearGattCache == null)
                cb_clearGattCache = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool>)n_ClearGattCache);
            return cb_clearGattCache;
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract and returns a plain boolean, which Java receives directly through
        /// n_ClearGattCache.
        /// </summary>
        [global::Android.Runtime.Register("clearGattCache", "()Z", "GetClearGattCacheHandler")]
        public abstract bool ClearGattCache();

        static bool n_ClearGattCache(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.ClearGattCache();
            return __ret;
        }

        static Delegate? cb_clientsReady_Z;

#pragma warning disable 0169
        /// <summary>
        /// Its delegate signature includes the bool argument, matching the "(Z)" part of the JNI
        /// signature.
        /// </summary>
        static Delegate GetClientsReady_ZHandler()
        {
            if (cb_clientsReady_Z == null)
                cb_clientsReady_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_ClientsReady_Z);
            return cb_clientsReady_Z;
        }

        static IntPtr n_ClientsReady_Z(IntPtr jnienv, IntPtr native__this, bool checkConnection)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.ClientsReady(checkConnection));
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Virtual with a Java default. The checkConnection flag is passed straight to Java, and
        /// the returned Completable is wrapped with ownership taken.
        /// </summary>
        [global::Android.Runtime.Register("clientsReady", "(Z)Lio/reactivex/rxjava3/core/Completable;", "GetClientsReady_ZHandler")]
        public virtual unsafe global::ReactiveX.RxJava3.Core.Completable ClientsReady(bool checkConnection)
        {
            const string __id = "clientsReady.(Z)Lio/reactivex/rxjava3/core/Completable;";
            JniArgumentValue* __args = stackalloc JniArgumentValue[1];
            // The boolean fills the single argument slot. Its position must match the parameter
            // order in the signature string.
            __args[0] = new JniArgumentValue(checkConnection);
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
            return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        static Delegate? cb_fetchClient_Ljava_util_UUID_;

#pragma warning disable 0169
        static Delegate GetFetchClient_Ljava_util_UUID_Handler()
        {
            if (cb_fetchClient_Ljava_util_UUID_ == null)
                cb_fetchClient_Ljava_util_UUID_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr, IntPtr>)n_FetchClient_Ljava_util_UUID_);
            return cb_fetchClient_Ljava_util_UUID_;
        }

        /// <summary>
        /// Resolves both the Java "this" and the UUID argument without taking ownership, because
        /// both references belong to the JNI caller.
        /// </summary>
        static IntPtr n_FetchClient_Ljava_util_UUID_(IntPtr jnienv, IntPtr native__this, IntPtr native_uuid)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var uuid = global::Java.Lang.Object.GetObject<global::Java.Util.UUID>(native_uuid, JniHandleOwnership.DoNotTransfer)!;
            var __ret = (__this.FetchClient(uuid));
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Looks up a GATT client object by service UUID. A null uuid is allowed and reaches Java
        /// as a null reference, and the result is wrapped as BleGattBase.
        /// </summary>
        [global::Android.Runtime.Register("fetchClient", "(Ljava/util/UUID;)Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;", "GetFetchClient_Ljava_util_UUID_Handler")]
        public virtual unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase FetchClient(global::Java.Util.UUID? uuid)
        {
            try
            {
                const string __id = "fetchClient.(Ljava/util/UUID;)Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattBase;";
                JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                // A null managed uuid becomes the zero handle, which JNI treats as Java null,
                // instead of failing when the handle is read.
                __args[0] = new JniArgumentValue((uuid == null) ? IntPtr.Zero : ((global::Java.Lang.Object)uuid).Handle);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod(__id, this, __args);
                return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            finally
            {
                // Keeps the uuid wrapper alive until the Java call has finished, so the handle
                // passed in the argument slot stays valid.
                GC.KeepAlive(uuid);
            }
        }

        static Delegate? cb_isAdvertising_JLjava_util_concurrent_TimeUnit_;

#pragma warning disable 0169
        static Delegate GetIsAdvertising_JLjava_util_concurrent_TimeUnit_Handler()
        {
            if (cb_isAdvertising_JLjava_util_concurrent_TimeUnit_ == null)
                cb_isAdvertising_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr, bool>)n_IsAdvertising_JLjava_util_concurrent_TimeUnit_);
            return cb_isAdvertising_JLjava_util_concurrent_TimeUnit_;
        }

        /// <summary>
        /// The long time value passes through unchanged. Only the TimeUnit needs to be resolved
        /// into its managed wrapper before the managed method is called.
        /// </summary>
        static bool n_IsAdvertising_JLjava_util_concurrent_TimeUnit_(IntPtr jnienv, IntPtr native__this, long time, IntPtr native_timeUnit)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit>(native_timeUnit, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.IsAdvertising(time, timeUnit);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Pairs a duration with a Java TimeUnit. For example, 5 with TimeUnit.Seconds passes time
        /// 5 and the SECONDS handle, and Java interprets the pair.
        /// </summary>
        [global::Android.Runtime.Register("isAdvertising", "(JLjava/util/concurrent/TimeUnit;)Z", "GetIsAdvertising_JLjava_util_concurrent_TimeUnit_Handler")]
        public virtual unsafe bool IsAdvertising(long time, global::Java.Util.Concurrent.TimeUnit? timeUnit)
        {
            try
            {
                const string __id = "isAdvertising.(JLjava/util/concurrent/TimeUnit;)Z";
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(time);
                // Argument order must follow "(JLjava/util/concurrent/TimeUnit;)": the long goes
                // first, then the unit handle, which is zero when timeUnit is null.
                __args[1] = new JniArgumentValue((timeUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object)timeUnit).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(timeUnit);
            }
        }

        static Delegate? cb_isDeviceAlive_JLjava_util_concurrent_TimeUnit_;

#pragma warning disable 0169
        static Delegate GetIsDeviceAlive_JLjava_util_concurrent_TimeUnit_Handler()
        {
            if (cb_isDeviceAlive_JLjava_util_concurrent_TimeUnit_ == null)
                cb_isDeviceAlive_JLjava_util_concurrent_TimeUnit_ = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, long, IntPtr, bool>)n_IsDeviceAlive_JLjava_util_concurrent_TimeUnit_);
            return cb_isDeviceAlive_JLjava_util_concurrent_TimeUnit_;
        }

        static bool n_IsDeviceAlive_JLjava_util_concurrent_TimeUnit_(IntPtr jnienv, IntPtr native__this, long time, IntPtr native_timeUnit)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var timeUnit = global::Java.Lang.Object.GetObject<global::Java.Util.Concurrent.TimeUnit>(native_timeUnit, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.IsDeviceAlive(time, timeUnit);
            return __ret;
        }
#pragma warning restore 0169

        /// <summary>
        /// Same marshaling as IsAdvertising, with a duration and a unit, but it calls the Java
        /// isDeviceAlive. Any time comparison is made in Java.
        /// </summary>
        [global::Android.Runtime.Register("isDeviceAlive", "(JLjava/util/concurrent/TimeUnit;)Z", "GetIsDeviceAlive_JLjava_util_concurrent_TimeUnit_Handler")]
        public virtual unsafe bool IsDeviceAlive(long time, global::Java.Util.Concurrent.TimeUnit? timeUnit)
        {
            try
            {
                const string __id = "isDeviceAlive.(JLjava/util/concurrent/TimeUnit;)Z";
                JniArgumentValue* __args = stackalloc JniArgumentValue[2];
                __args[0] = new JniArgumentValue(time);
                __args[1] = new JniArgumentValue((timeUnit == null) ? IntPtr.Zero : ((global::Java.Lang.Object)timeUnit).Handle);
                return _members.InstanceMethods.InvokeVirtualBooleanMethod(__id, this, __args);
            }
            finally
            {
                GC.KeepAlive(timeUnit);
            }
        }

        static Delegate? cb_monitorServicesDiscovered_Z;

#pragma warning disable 0169
        static Delegate GetMonitorServicesDiscovered_ZHandler()
        {
            if (cb_monitorServicesDiscovered_Z == null)
                cb_monitorServicesDiscovered_Z = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, bool, IntPtr>)n_MonitorServicesDiscovered_Z);
            return cb_monitorServicesDiscovered_Z;
        }

        /// <summary>
        /// Forwards the boolean to a subclass's MonitorServicesDiscovered and returns the resulting
        /// Single to Java as a local reference.
        /// </summary>
        static IntPtr n_MonitorServicesDiscovered_Z(IntPtr jnienv, IntPtr native__this, bool p0)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.MonitorServicesDiscovered(p0);
            return JNIEnv.ToLocalJniHandle(__ret);
        }
#pragma warning restore 0169

        /// <summary>
        /// Must be implemented by a subclass and returns an untyped RxJava Single, so callers must
        /// cast the emitted item themselves.
        /// </summary>
        [global::Android.Runtime.Register("monitorServicesDiscovered", "(Z)Lio/reactivex/rxjava3/core/Single;", "GetMonitorServicesDiscovered_ZHandler")]
        public abstract global::ReactiveX.RxJava3.Core.Single MonitorServicesDiscovered(bool p0);

        static Delegate? cb_readRssiValue;
#pragma warning disable 0169
        static Delegate GetReadRssiValueHandler()
        {
            if (cb_readRssiValue == null)
                cb_readRssiValue = JNINativeWrapper.CreateDelegate((Func<IntPtr, IntPtr, IntPtr>)n_ReadRssiValue);
            return cb_readRssiValue;
        }
#pragma warning restore 0169

        /// <summary>
        /// Abstract, with its own n_ callback below. The Single it returns is untyped in this
        /// binding, like MonitorServicesDiscovered.
        /// </summary>
        [global::Android.Runtime.Register("readRssiValue", "()Lio/reactivex/rxjava3/core/Single;", "GetReadRssiValueHandler")]
        public abstract global::ReactiveX.RxJava3.Core.Single ReadRssiValue();

        static IntPtr n_ReadRssiValue(IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession>(jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
            var __ret = __this.ReadRssiValue();
            return JNIEnv.ToLocalJniHandle(__ret);
        }

        /// <summary>
        /// Direct access to the protected Java instance field "clients", with no method call.
        /// Because the set is untyped, it is exposed as a non-generic ICollection.
        /// </summary>
        [global::Android.Runtime.Register("clients")]
        protected global::System.Collections.ICollection? Clients
        {
            get
            {
                const string __id = "clients.Ljava/util/Set;";
                // Reads the field through the "name.type" id. A wrong type descriptor would fail
                // field lookup at run time, not at compile time.
                var __rm = _members.InstanceFields.GetObjectValue(__id, this);
                // Wraps the Java Set and takes over the local reference from the field read.
                return global::Android.Runtime.JavaSet.FromJniHandle(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "clients.Ljava/util/Set;";
                // Converts the managed collection to a Java Set handle so it can be stored in the
                // field.
                IntPtr native_value = global::Android.Runtime.JavaSet.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    // Frees the temporary local reference once the field holds its own reference
                    // to the set.
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Protected direct access to the Java "state" field, for subclasses that need to change
        /// the state without going through a Java method.
        /// </summary>
        [global::Android.Runtime.Register("state")]
        protected global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState State
        {
            get
            {
                const string __id = "state.Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;";
                var __rm = _members.InstanceFields.GetObjectValue(__id, this);
                return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }
            set
            {
                const string __id = "state.Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;";
                // Gets a local reference for the enum value, which is released after the field
                // write.
                IntPtr native_value = JNIEnv.ToLocalJniHandle(value);
                try
                {
                    _members.InstanceFields.SetValue(__id, this, new JniObjectReference(native_value));
                }
                finally
                {
                    JNIEnv.DeleteLocalRef(native_value);
                }
            }
        }

        /// <summary>
        /// Shared lookup table for every JNI member of this class. It resolves each
        /// "name.signature" id against the Java class, and all accessors above depend on it.
        /// </summary>
        private static readonly JniPeerMembers _members = new XAPeerMembers("com/renridor/androidcommunications/api/ble/model/BleDeviceSession", typeof(BleDeviceSession));

        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers
        {
            // Gives the runtime and the base class the member table of this class. Without it,
            // base members would look up ids on the wrong Java class.
            get { return _members; }
        }

        /// <summary>
        /// Handle of the Java class, used by code elsewhere in the binding that needs a class
        /// reference for this type.
        /// </summary>
        internal static IntPtr class_ref
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Tells the base class which Java class this binding stands for. That lets it tell this
        /// exact type apart from managed subclasses when choosing how to dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass
        {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The managed counterpart of ThresholdClass. When GetType() differs from it, instance
        /// calls use non-virtual dispatch.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType
        {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps the Java enum of session states. Its constants are read from Java static fields on
        /// each access, rather than being defined as a C# enum.
        /// </summary>
        [global::Android.Runtime.Register("com/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState", DoNotGenerateAcw = true)]
        public sealed class DeviceSessionState : global::Java.Lang.Enum
        {

            /// <summary>
            /// Each read fetches the static Java field again and wraps it. Callers that compare
            /// states should use values obtained through these properties.
            /// </summary>
            [global::Android.Runtime.Register("SESSION_CLOSED")]
            public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState SessionClosed
            {
                get
                {
                    const string __id = "SESSION_CLOSED.Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;";

                    // Reads the static enum field by its id and takes over the returned local
                    // reference in the line below.
                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register("SESSION_CLOSING")]
            public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState SessionClosing
            {
                get
                {
                    const string __id = "SESSION_CLOSING.Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;";

                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register("SESSION_OPEN")]
            public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState SessionOpen
            {
                get
                {
                    const string __id = "SESSION_OPEN.Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;";

                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [global::Android.Runtime.Register("SESSION_OPENING")]
            public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState SessionOpening
            {
                get
                {
                    const string __id = "SESSION_OPENING.Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;";

                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// A fifth state, distinct from SESSION_OPEN. Java defines any ordering or transitions
            /// between the states, and this wrapper does not expose them.
            /// </summary>
            [global::Android.Runtime.Register("SESSION_OPEN_PARK")]
            public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState SessionOpenPark
            {
                get
                {
                    const string __id = "SESSION_OPEN_PARK.Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;";

                    var __v = _members.StaticFields.GetObjectValue(__id);
                    return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>(__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            /// <summary>
            /// A separate member table for the enum class, so static field and method ids resolve
            /// against the enum, not the outer session class.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers("com/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState", typeof(DeviceSessionState));

            /// <summary>
            /// Declared new to hide the class reference inherited from Enum with this enum's own
            /// class handle.
            /// </summary>
            internal static new IntPtr class_ref
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            public override global::Java.Interop.JniPeerMembers JniPeerMembers
            {
                get { return _members; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override IntPtr ThresholdClass
            {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
            [global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
            protected override global::System.Type ThresholdType
            {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Internal, so C# code cannot create new states. Instances only ever wrap constants
            /// that already exist in Java.
            /// </summary>
            internal DeviceSessionState(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
            {
            }

            /// <summary>
            /// Calls the Java static valueOf. Following Java enum rules, an unknown name raises
            /// IllegalArgumentException and a null name raises NullPointerException, both surfacing
            /// as Java exceptions.
            /// </summary>
            [global::Android.Runtime.Register("valueOf", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;", "")]
            public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState ValueOf(string? name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;";
                // Creates a Java string local reference for the name, which must be deleted after
                // the static call.
                IntPtr native_name = JNIEnv.NewString(name);
                try
                {
                    JniArgumentValue* __args = stackalloc JniArgumentValue[1];
                    __args[0] = new JniArgumentValue(native_name);
                    var __rm = _members.StaticMethods.InvokeObjectMethod(__id, __args);
                    return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState>(__rm.Handle, JniHandleOwnership.TransferLocalRef);
                }
                finally
                {
                    // Runs whether or not valueOf threw, so a lookup that fails does not leak the
                    // string reference.
                    JNIEnv.DeleteLocalRef(native_name);
                }
            }

            /// <summary>
            /// Returns all constants as a new managed array, in Java's declaration order, which may
            /// differ from the order of the properties here.
            /// </summary>
            [global::Android.Runtime.Register("values", "()[Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;", "")]
            public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState[] Values()
            {
                const string __id = "values.()[Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession$DeviceSessionState;";
                var __rm = _members.StaticMethods.InvokeObjectMethod(__id, null);
                // Converts the Java object array element by element into DeviceSessionState
                // wrappers, and frees the array's local reference.
                return (global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState[])JNIEnv.GetArray(__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof(global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState));
            }
        }
    }
}
