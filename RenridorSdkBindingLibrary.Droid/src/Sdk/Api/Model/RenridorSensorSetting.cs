/*
 * Wraps a Java sensor-settings class, its nested Builder and SettingType enum, and two Java
 * exception classes as managed types, so that each managed member forwards to its Java counterpart
 * over JNI. Each type owns a static JniPeerMembers table keyed by the JNI class name, and every
 * field, method and constructor call is resolved through it by a name-and-descriptor string. Java
 * results come back through GetObject, which yields a managed peer for the returned Java object.
 * Settings are made either from a map passed to a constructor, or by calling Builder.NewBuilder,
 * chaining setters and calling Build. Overridable methods also carry a static handler so Java
 * calls can reach managed overrides, and local references made for arguments are released in
 * finally blocks.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Model
{
    /// <summary>
    /// DoNotGenerateAcw means no Java callable wrapper is emitted for this type because the Java
    /// class already exists, so the registered JNI name must match that class exactly for the
    /// lookups in _members to resolve.
    /// </summary>
    [Register ("com/renridor/sdk/api/model/RenridorSensorSetting", DoNotGenerateAcw = true)]
    public class RenridorSensorSetting : global::Java.Lang.Object
    {
        /// <summary>
        /// Handler delegates are created on first request and then reused, one per overridable
        /// method; they stay null until the runtime asks for a handler.
        /// </summary>
        static Delegate cb_map2PmdSettings;
        static Delegate cb_maxSettings;

        /// <summary>
        /// Exposes the Java instance field named settings, typed as a java.util.Map in its
        /// descriptor, as a non-generic managed dictionary.
        /// </summary>
        [Register ("settings")]
        public IDictionary Settings {
            get {
                // Each read fetches the field again and wraps the returned local reference;
                // TransferLocalRef hands ownership of that reference to the wrapper, so no
                // separate delete is needed here.
                return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("settings.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
            }
            set {
                // The assigned dictionary is turned into a local JNI reference to a Java map so it
                // can be stored in the Java field.
                IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
                try {
                    // Wrapping the raw handle with the Invalid reference type lends it to SetValue
                    // only for this call, without giving ownership to anything, which is why the
                    // finally block must delete it.
                    _members.InstanceFields.SetValue ("settings.Ljava/util/Map;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                } finally {
                    // The Java field keeps its own reference once set, so deleting the local
                    // reference does not clear the field; without this, every assignment made from
                    // a long-running native frame would leave one more entry in the JNI local
                    // reference table.
                    JNIEnv.DeleteLocalRef (native_value);
                }
            }
        }

        /// <summary>
        /// Handle of the Java class that _members resolved from the registered JNI name.
        /// </summary>
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// The base class routes its JNI lookups through this table; the attributes only hide it
        /// from the debugger and editor.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType give the base class the declared peer type, which it
        /// compares with the runtime type to choose between virtual and nonvirtual Java calls.
        /// </summary>
        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when the runtime wraps a Java object that already exists; transfer states whether
        /// the new peer takes over the passed reference or leaves it with the caller.
        /// </summary>
        protected RenridorSensorSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Maps to the Java constructor that takes a single Map; the descriptor in __id must match
        /// that constructor exactly or the lookup fails.
        /// </summary>
        [Register (".ctor", "(Ljava/util/Map;)V", "")]
        public unsafe RenridorSensorSetting (IDictionary<RenridorSensorSetting.SettingType, global::Java.Lang.Integer> settings)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/util/Map;)V";

            // A handle that is already set means the Java object exists and is bound to this peer,
            // so creating a second one here would leave an orphan.
            if (Handle != IntPtr.Zero)
                return;

            // Converts the typed dictionary to a local reference to a Java map, which is the
            // single constructor argument.
            IntPtr native_settings = JavaDictionary<RenridorSensorSetting.SettingType, global::Java.Lang.Integer>.ToLocalJniHandle (settings);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_settings);
                // StartCreateInstance allocates the Java object for the runtime type, SetHandle
                // binds it to this peer, and FinishCreateInstance then runs the Java constructor;
                // binding before the constructor runs lets any callbacks it makes find this
                // managed instance.
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                // Frees the local map reference whether or not construction threw; the new Java
                // object holds its own references to whatever it keeps.
                JNIEnv.DeleteLocalRef (native_settings);
                // Keeps the managed dictionary reachable until the JNI call has returned, so it
                // cannot be finalized while Java still reads from it.
                GC.KeepAlive (settings);
            }
        }

        /// <summary>
        /// Second constructor taking a map from PmdSettingType to collections of integers together
        /// with a PmdMeasurementType; it follows the same create-bind-finish order as the
        /// single-argument constructor.
        /// </summary>
        [Register (".ctor", "(Ljava/util/Map;Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;)V", "")]
        public unsafe RenridorSensorSetting (IDictionary<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdSetting.PmdSettingType, ICollection<global::Java.Lang.Integer>> settings, global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType type)
            : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "(Ljava/util/Map;Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;)V";

            if (Handle != IntPtr.Zero)
                return;

            IntPtr native_settings = JavaDictionary<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdSetting.PmdSettingType, ICollection<global::Java.Lang.Integer>>.ToLocalJniHandle (settings);
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (native_settings);
                // A null type is passed to Java as a null reference rather than failing on the
                // managed side; any rejection of null would come from the Java constructor.
                __args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
                var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance (__id, this, __args);
            } finally {
                JNIEnv.DeleteLocalRef (native_settings);
                // Both managed arguments are kept alive until the call returns, because only their
                // raw handles were placed in __args.
                GC.KeepAlive (settings);
                GC.KeepAlive (type);
            }
        }

        /// <summary>
        /// Named in the Register attribute on Map2PmdSettings; the runtime calls it to get the
        /// delegate it binds to the Java method when a managed subclass overrides that method.
        /// </summary>
        static Delegate GetMap2PmdSettingsHandler ()
        {
            if (cb_map2PmdSettings == null)
                cb_map2PmdSettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Map2PmdSettings));
            return cb_map2PmdSettings;
        }

        /// <summary>
        /// Entry point for Java calls into a managed override: it finds the managed peer for the
        /// Java receiver without taking ownership of the incoming reference, calls the virtual
        /// method, and returns a new local reference for Java to consume.
        /// </summary>
        static IntPtr n_Map2PmdSettings (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<RenridorSensorSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.Map2PmdSettings ());
        }

        [Register ("map2PmdSettings", "()Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdSetting;", "GetMap2PmdSettingsHandler")]
        public virtual unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdSetting Map2PmdSettings ()
        {
            const string __id = "map2PmdSettings.()Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdSetting;";
            // When the runtime type differs from the declared peer type, InvokeVirtualObjectMethod
            // calls nonvirtually, so a managed override that calls base reaches the Java
            // implementation instead of looping back through the handler.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            // GetObject takes over the returned local reference and gives back the registered peer
            // if one exists, or a new wrapper otherwise; a null Java result becomes null.
            return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdSetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Same lazy pattern as GetMap2PmdSettingsHandler, cached in cb_maxSettings.
        /// </summary>
        static Delegate GetMaxSettingsHandler ()
        {
            if (cb_maxSettings == null)
                cb_maxSettings = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_MaxSettings));
            return cb_maxSettings;
        }

        /// <summary>
        /// Marshals a Java call of maxSettings into the managed virtual MaxSettings and returns its
        /// result as a local reference.
        /// </summary>
        static IntPtr n_MaxSettings (IntPtr jnienv, IntPtr native__this)
        {
            var __this = global::Java.Lang.Object.GetObject<RenridorSensorSetting> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
            return JNIEnv.ToLocalJniHandle (__this.MaxSettings ());
        }

        [Register ("maxSettings", "()Lcom/renridor/sdk/api/model/RenridorSensorSetting;", "GetMaxSettingsHandler")]
        public virtual unsafe RenridorSensorSetting MaxSettings ()
        {
            const string __id = "maxSettings.()Lcom/renridor/sdk/api/model/RenridorSensorSetting;";
            // Calls the Java maxSettings on this instance; the result is a new or existing
            // RenridorSensorSetting peer, not this one unless Java returns the same object.
            var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
            return global::Java.Lang.Object.GetObject<RenridorSensorSetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        /// <summary>
        /// Binds the JNI class name to this managed type; all instance fields, methods and
        /// constructors above are resolved and cached through this table.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorSensorSetting", typeof (RenridorSensorSetting));

        /// <summary>
        /// Managed wrapper for the nested Java Builder; a chain typically starts at NewBuilder,
        /// goes through the setters, each returning a Builder, and ends at Build.
        /// </summary>
        [Register ("com/renridor/sdk/api/model/RenridorSensorSetting$Builder", DoNotGenerateAcw = true)]
        public class Builder : global::Java.Lang.Object
        {
            /// <summary>
            /// Handler delegates for the overridable builder methods, filled on first request as in
            /// the outer class.
            /// </summary>
            static Delegate cb_build;
            static Delegate cb_setRange_I;
            static Delegate cb_setRangeMilliunit_I;
            static Delegate cb_setResolution_I;
            static Delegate cb_setSampleRate_I;

            [Register ("selected")]
            public IDictionary Selected {
                get {
                    // The map is read fresh on each access, as with RenridorSensorSetting.Settings.
                    return JavaDictionary.FromJniHandle (_members.InstanceFields.GetObjectValue ("selected.Ljava/util/Map;", this).Handle, JniHandleOwnership.TransferLocalRef);
                }
                set {
                    // Same local-reference handling as the Settings setter: lend the handle to
                    // SetValue, then always delete it.
                    IntPtr native_value = JavaDictionary.ToLocalJniHandle (value);
                    try {
                        _members.InstanceFields.SetValue ("selected.Ljava/util/Map;", this, new JniObjectReference (native_value, JniObjectReferenceType.Invalid));
                    } finally {
                        JNIEnv.DeleteLocalRef (native_value);
                    }
                }
            }

            /// <summary>
            /// Handle of the nested Java Builder class resolved by this type's own _members.
            /// </summary>
            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            /// <summary>
            /// Points the base class at the Builder table instead of the outer class's table.
            /// </summary>
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            /// <summary>
            /// Threshold members again decide virtual versus nonvirtual dispatch, here against the
            /// Builder peer type.
            /// </summary>
            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Runtime-only wrapping constructor; the builder has no public managed constructor, so
            /// instances come from NewBuilder or from Java.
            /// </summary>
            protected Builder (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            /// <summary>
            /// Supplies the cached delegate for build so Java can reach a managed override of
            /// Build.
            /// </summary>
            static Delegate GetBuildHandler ()
            {
                if (cb_build == null)
                    cb_build = JNINativeWrapper.CreateDelegate (new _JniMarshal_PP_L (n_Build));
                return cb_build;
            }

            /// <summary>
            /// Looks up the managed Builder for the Java receiver, calls Build, and returns its
            /// result to Java as a local reference.
            /// </summary>
            static IntPtr n_Build (IntPtr jnienv, IntPtr native__this)
            {
                var __this = global::Java.Lang.Object.GetObject<RenridorSensorSetting.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.Build ());
            }

            [Register ("build", "()Lcom/renridor/sdk/api/model/RenridorSensorSetting;", "GetBuildHandler")]
            public virtual unsafe RenridorSensorSetting Build ()
            {
                const string __id = "build.()Lcom/renridor/sdk/api/model/RenridorSensorSetting;";
                // No arguments are passed, so __args is null; the returned Java settings object is
                // wrapped as a RenridorSensorSetting.
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
                return global::Java.Lang.Object.GetObject<RenridorSensorSetting> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Static factory seeded from an existing settings object; it has no handler because
            /// static methods cannot be overridden.
            /// </summary>
            [Register ("newBuilder", "(Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lcom/renridor/sdk/api/model/RenridorSensorSetting$Builder;", "")]
            public static unsafe RenridorSensorSetting.Builder NewBuilder (RenridorSensorSetting sourceSettings)
            {
                const string __id = "newBuilder.(Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lcom/renridor/sdk/api/model/RenridorSensorSetting$Builder;";
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    // A null source is sent as a null Java reference; what the Java factory does
                    // with it is decided on the Java side.
                    __args [0] = new JniArgumentValue (sourceSettings == null ? IntPtr.Zero : sourceSettings.Handle);
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<RenridorSensorSetting.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    // Keeps sourceSettings reachable until the static call returns, since only its
                    // handle was put in __args.
                    GC.KeepAlive (sourceSettings);
                }
            }

            /// <summary>
            /// Handler for setRange, built with the delegate type for one extra int argument and an
            /// object result.
            /// </summary>
            static Delegate GetSetRange_IHandler ()
            {
                if (cb_setRange_I == null)
                    cb_setRange_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetRange_I));
                return cb_setRange_I;
            }

            /// <summary>
            /// The int from Java is passed through unchanged to the managed SetRange.
            /// </summary>
            static IntPtr n_SetRange_I (IntPtr jnienv, IntPtr native__this, int range)
            {
                var __this = global::Java.Lang.Object.GetObject<RenridorSensorSetting.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetRange (range));
            }

            [Register ("setRange", "(I)Lcom/renridor/sdk/api/model/RenridorSensorSetting$Builder;", "GetSetRange_IHandler")]
            public virtual unsafe RenridorSensorSetting.Builder SetRange (int range)
            {
                const string __id = "setRange.(I)Lcom/renridor/sdk/api/model/RenridorSensorSetting$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A single-slot stack buffer carries the int argument; its lifetime ends with the
                // method, which is fine because the call completes before return.
                __args [0] = new JniArgumentValue (range);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                // The returned Builder may be this same peer if Java returns the receiver, since
                // GetObject reuses registered peers.
                return global::Java.Lang.Object.GetObject<RenridorSensorSetting.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Handler for setRangeMilliunit, same shape as the setRange handler.
            /// </summary>
            static Delegate GetSetRangeMilliunit_IHandler ()
            {
                if (cb_setRangeMilliunit_I == null)
                    cb_setRangeMilliunit_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetRangeMilliunit_I));
                return cb_setRangeMilliunit_I;
            }

            /// <summary>
            /// Forwards the Java int to the managed SetRangeMilliunit.
            /// </summary>
            static IntPtr n_SetRangeMilliunit_I (IntPtr jnienv, IntPtr native__this, int range)
            {
                var __this = global::Java.Lang.Object.GetObject<RenridorSensorSetting.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetRangeMilliunit (range));
            }

            [Register ("setRangeMilliunit", "(I)Lcom/renridor/sdk/api/model/RenridorSensorSetting$Builder;", "GetSetRangeMilliunit_IHandler")]
            public virtual unsafe RenridorSensorSetting.Builder SetRangeMilliunit (int range)
            {
                const string __id = "setRangeMilliunit.(I)Lcom/renridor/sdk/api/model/RenridorSensorSetting$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // Same one-int argument layout as SetRange; only the method name in __id differs.
                __args [0] = new JniArgumentValue (range);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<RenridorSensorSetting.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Handler for setResolution, cached in cb_setResolution_I.
            /// </summary>
            static Delegate GetSetResolution_IHandler ()
            {
                if (cb_setResolution_I == null)
                    cb_setResolution_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetResolution_I));
                return cb_setResolution_I;
            }

            /// <summary>
            /// Forwards the Java int to the managed SetResolution and returns the builder handle to
            /// Java.
            /// </summary>
            static IntPtr n_SetResolution_I (IntPtr jnienv, IntPtr native__this, int resolution)
            {
                var __this = global::Java.Lang.Object.GetObject<RenridorSensorSetting.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetResolution (resolution));
            }

            [Register ("setResolution", "(I)Lcom/renridor/sdk/api/model/RenridorSensorSetting$Builder;", "GetSetResolution_IHandler")]
            public virtual unsafe RenridorSensorSetting.Builder SetResolution (int resolution)
            {
                const string __id = "setResolution.(I)Lcom/renridor/sdk/api/model/RenridorSensorSetting$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The resolution value goes to Java as a JNI int with no range check on the
                // managed side.
                __args [0] = new JniArgumentValue (resolution);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<RenridorSensorSetting.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Handler for setSampleRate, cached in cb_setSampleRate_I.
            /// </summary>
            static Delegate GetSetSampleRate_IHandler ()
            {
                if (cb_setSampleRate_I == null)
                    cb_setSampleRate_I = JNINativeWrapper.CreateDelegate (new _JniMarshal_PPI_L (n_SetSampleRate_I));
                return cb_setSampleRate_I;
            }

            /// <summary>
            /// Forwards the Java int to the managed SetSampleRate.
            /// </summary>
            static IntPtr n_SetSampleRate_I (IntPtr jnienv, IntPtr native__this, int rate)
            {
                var __this = global::Java.Lang.Object.GetObject<RenridorSensorSetting.Builder> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
                return JNIEnv.ToLocalJniHandle (__this.SetSampleRate (rate));
            }

            [Register ("setSampleRate", "(I)Lcom/renridor/sdk/api/model/RenridorSensorSetting$Builder;", "GetSetSampleRate_IHandler")]
            public virtual unsafe RenridorSensorSetting.Builder SetSampleRate (int rate)
            {
                const string __id = "setSampleRate.(I)Lcom/renridor/sdk/api/model/RenridorSensorSetting$Builder;";
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // The rate goes to Java unchanged; any validation happens in the Java method.
                __args [0] = new JniArgumentValue (rate);
                var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
                return global::Java.Lang.Object.GetObject<RenridorSensorSetting.Builder> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            }

            /// <summary>
            /// Binds the nested class name, written with a dollar sign as JNI requires, to the
            /// managed Builder type.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorSensorSetting$Builder", typeof (RenridorSensorSetting.Builder));
        }

        /// <summary>
        /// Wrapper over a Java enum; sealed with an internal constructor, so managed code cannot
        /// create new constants and only peers of existing Java constants exist.
        /// </summary>
        [Register ("com/renridor/sdk/api/model/RenridorSensorSetting$SettingType", DoNotGenerateAcw = true)]
        public sealed class SettingType : global::Java.Lang.Enum
        {
            [Register ("CHANNELS")]
            public static RenridorSensorSetting.SettingType Channels {
                get {
                    // Each read fetches the static field again; GetObject reuses the registered
                    // peer for that Java constant if one exists, otherwise it wraps the returned
                    // local reference.
                    var __v = _members.StaticFields.GetObjectValue ("CHANNELS.Lcom/renridor/sdk/api/model/RenridorSensorSetting$SettingType;");
                    return global::Java.Lang.Object.GetObject<RenridorSensorSetting.SettingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("RANGE")]
            public static RenridorSensorSetting.SettingType Range {
                get {
                    // The same per-access static field read for RANGE.
                    var __v = _members.StaticFields.GetObjectValue ("RANGE.Lcom/renridor/sdk/api/model/RenridorSensorSetting$SettingType;");
                    return global::Java.Lang.Object.GetObject<RenridorSensorSetting.SettingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("RANGE_MILLIUNIT")]
            public static RenridorSensorSetting.SettingType RangeMilliunit {
                get {
                    // The same per-access static field read for RANGE_MILLIUNIT.
                    var __v = _members.StaticFields.GetObjectValue ("RANGE_MILLIUNIT.Lcom/renridor/sdk/api/model/RenridorSensorSetting$SettingType;");
                    return global::Java.Lang.Object.GetObject<RenridorSensorSetting.SettingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("RESOLUTION")]
            public static RenridorSensorSetting.SettingType Resolution {
                get {
                    // The same per-access static field read for RESOLUTION.
                    var __v = _members.StaticFields.GetObjectValue ("RESOLUTION.Lcom/renridor/sdk/api/model/RenridorSensorSetting$SettingType;");
                    return global::Java.Lang.Object.GetObject<RenridorSensorSetting.SettingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            [Register ("SAMPLE_RATE")]
            public static RenridorSensorSetting.SettingType SampleRate {
                get {
                    // The same per-access static field read for SAMPLE_RATE.
                    var __v = _members.StaticFields.GetObjectValue ("SAMPLE_RATE.Lcom/renridor/sdk/api/model/RenridorSensorSetting$SettingType;");
                    return global::Java.Lang.Object.GetObject<RenridorSensorSetting.SettingType> (__v.Handle, JniHandleOwnership.TransferLocalRef);
                }
            }

            internal static IntPtr class_ref {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            public override JniPeerMembers JniPeerMembers {
                get { return _members; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override IntPtr ThresholdClass {
                get { return _members.JniPeerType.PeerReference.Handle; }
            }

            [DebuggerBrowsable (DebuggerBrowsableState.Never)]
            [EditorBrowsable (EditorBrowsableState.Never)]
            protected override Type ThresholdType {
                get { return _members.ManagedPeerType; }
            }

            /// <summary>
            /// Only the runtime builds instances, to wrap Java enum constants it meets.
            /// </summary>
            internal SettingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
            {
            }

            public unsafe int NumVal {
                [Register ("getNumVal", "()I", "")]
                get {
                    const string __id = "getNumVal.()I";
                    // InvokeAbstractInt32Method always makes a plain virtual Java call, with no
                    // nonvirtual branch, and returns the int from getNumVal.
                    return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                }
            }

            [Register ("valueOf", "(Ljava/lang/String;)Lcom/renridor/sdk/api/model/RenridorSensorSetting$SettingType;", "")]
            public static unsafe RenridorSensorSetting.SettingType ValueOf (string name)
            {
                const string __id = "valueOf.(Ljava/lang/String;)Lcom/renridor/sdk/api/model/RenridorSensorSetting$SettingType;";
                // Creates a local Java string for the name; it is deleted in finally even if
                // valueOf throws.
                IntPtr native_name = JNIEnv.NewString (name);
                try {
                    JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                    __args [0] = new JniArgumentValue (native_name);
                    // The Java enum valueOf throws IllegalArgumentException for a name that
                    // matches no constant, and NullPointerException for null; both surface here as
                    // Java exceptions.
                    var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                    return global::Java.Lang.Object.GetObject<RenridorSensorSetting.SettingType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
                } finally {
                    JNIEnv.DeleteLocalRef (native_name);
                }
            }

            [Register ("values", "()[Lcom/renridor/sdk/api/model/RenridorSensorSetting$SettingType;", "")]
            public static unsafe RenridorSensorSetting.SettingType[] Values ()
            {
                const string __id = "values.()[Lcom/renridor/sdk/api/model/RenridorSensorSetting$SettingType;";
                // Calls the static values method, which in Java returns a fresh array of all
                // constants.
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
                // GetArray copies the Java array into a new managed array of peers and takes over
                // the local array reference.
                return (RenridorSensorSetting.SettingType[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (RenridorSensorSetting.SettingType));
            }

            /// <summary>
            /// Binds the nested enum's JNI name to this managed type for its static fields and
            /// methods.
            /// </summary>
            static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorSensorSetting$SettingType", typeof (RenridorSensorSetting.SettingType));
        }
    }
}

namespace Com.Renridor.Sdk.Api.Errors
{
    /// <summary>
    /// Managed peer for a Java exception class; as a Java.Lang.Exception it can be thrown from Java
    /// and caught in managed code under this type.
    /// </summary>
    [Register ("com/renridor/sdk/api/errors/RenridorDeviceDisconnected", DoNotGenerateAcw = true)]
    public class RenridorDeviceDisconnected : global::Java.Lang.Exception
    {
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java exception, for example one thrown by Java and caught on the
        /// managed side.
        /// </summary>
        protected RenridorDeviceDisconnected (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Parameterless constructor that creates a new Java exception of the runtime type.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe RenridorDeviceDisconnected () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            // Skips creation when a Java object is already bound to this peer.
            if (Handle != IntPtr.Zero)
                return;

            // Same create-bind-finish order as the settings constructors, with no arguments so
            // null is passed for __args.
            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/errors/RenridorDeviceDisconnected", typeof (RenridorDeviceDisconnected));
    }

    /// <summary>
    /// Second Java exception peer, structured the same way as RenridorDeviceDisconnected but bound
    /// to its own Java class.
    /// </summary>
    [Register ("com/renridor/sdk/api/errors/RenridorDeviceNotConnected", DoNotGenerateAcw = true)]
    public class RenridorDeviceNotConnected : global::Java.Lang.Exception
    {
        internal static IntPtr class_ref {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        public override JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [DebuggerBrowsable (DebuggerBrowsableState.Never)]
        [EditorBrowsable (EditorBrowsableState.Never)]
        protected override Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Runtime-only wrapping constructor for an existing Java exception instance.
        /// </summary>
        protected RenridorDeviceNotConnected (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
        {
        }

        /// <summary>
        /// Creates a new Java exception instance of the runtime type through the parameterless Java
        /// constructor.
        /// </summary>
        [Register (".ctor", "()V", "")]
        public unsafe RenridorDeviceNotConnected () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            const string __id = "()V";

            if (Handle != IntPtr.Zero)
                return;

            var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            _members.InstanceMethods.FinishCreateInstance (__id, this, null);
        }

        /// <summary>
        /// Binds the exception's JNI class name so its constructor lookup resolves against the
        /// right Java class.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/errors/RenridorDeviceNotConnected", typeof (RenridorDeviceNotConnected));
    }
}
