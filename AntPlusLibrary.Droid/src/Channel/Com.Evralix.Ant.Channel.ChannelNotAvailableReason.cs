/*
 * Exposes the constants of a Java enum as static managed properties, with every member reached
 * over JNI rather than held in managed memory. The value properties, RawValue and the static
 * methods all go through one shared peer-member table, keyed by JNI name and signature strings, to
 * read Java static fields or call Java methods. Each call returns a local reference that is
 * wrapped as a managed peer with ownership transferred, so callers never release it themselves.
 * RawValue and Create convert between an instance and an int. ValueOf and Values mirror the
 * standard Java enum lookups by name and over all constants.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel
{
    /// <summary>
    /// Represents the enum com.evralix.ant.channel.ChannelNotAvailableReason.
    /// </summary>
    // Metadata.xml XPath enum reference: path="/api/package[@name='com.evralix.ant.channel']/enum[@name='ChannelNotAvailableReason']"
    [global::Android.Runtime.Register ("com/evralix/ant/channel/ChannelNotAvailableReason", DoNotGenerateAcw=true)]
    public sealed class ChannelNotAvailableReason : global::Java.Lang.Enum {

        /// <summary>
        /// Single JNI member table that binds the Java class name to this managed type; every
        /// property, method and override below resolves its members through it, so the class path
        /// string and the typeof argument must stay in agreement.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/ChannelNotAvailableReason", typeof (ChannelNotAvailableReason));

        /// <summary>
        /// Gets the all_channels_in_use enum value.
        /// </summary>
        [Register ("ALL_CHANNELS_IN_USE")]
        public static global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason AllChannelsInUse {
            // Nothing is cached here: every read performs a fresh JNI static-field lookup and
            // wraps the result again.
            get {
                // The field key is the Java field name, a dot, then its JNI type descriptor.
                // TransferLocalRef makes the wrapper take over and release the local reference
                // returned by GetObjectValue. The trailing ! only silences the nullable warning,
                // so a missing field value would still reach callers as null.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason>(_members.StaticFields.GetObjectValue ("ALL_CHANNELS_IN_USE.Lcom/evralix/ant/channel/ChannelNotAvailableReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Gets the all_channels_in_use_legacy enum value.
        /// </summary>
        [Register ("ALL_CHANNELS_IN_USE_LEGACY")]
        public static global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason AllChannelsInUseLegacy {
            get {
                // Same lookup as AllChannelsInUse; only the field name in the key differs, and it
                // must match the Java constant exactly, including case.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason>(_members.StaticFields.GetObjectValue ("ALL_CHANNELS_IN_USE_LEGACY.Lcom/evralix/ant/channel/ChannelNotAvailableReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Gets the ant_disabled_airplane_mode_on enum value.
        /// </summary>
        [Register ("ANT_DISABLED_AIRPLANE_MODE_ON")]
        public static global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason AntDisabledAirplaneModeOn {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason>(_members.StaticFields.GetObjectValue ("ANT_DISABLED_AIRPLANE_MODE_ON.Lcom/evralix/ant/channel/ChannelNotAvailableReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Gets the ant_not_enabled enum value.
        /// </summary>
        [Register ("ANT_NOT_ENABLED")]
        public static global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason AntNotEnabled {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason>(_members.StaticFields.GetObjectValue ("ANT_NOT_ENABLED.Lcom/evralix/ant/channel/ChannelNotAvailableReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Gets the network_not_available enum value.
        /// </summary>
        [Register ("NETWORK_NOT_AVAILABLE")]
        public static global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason NetworkNotAvailable {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason>(_members.StaticFields.GetObjectValue ("NETWORK_NOT_AVAILABLE.Lcom/evralix/ant/channel/ChannelNotAvailableReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Gets the no_adapters_exist enum value.
        /// </summary>
        [Register ("NO_ADAPTERS_EXIST")]
        public static global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason NoAdaptersExist {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason>(_members.StaticFields.GetObjectValue ("NO_ADAPTERS_EXIST.Lcom/evralix/ant/channel/ChannelNotAvailableReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Gets the no_channels_match_criteria enum value.
        /// </summary>
        [Register ("NO_CHANNELS_MATCH_CRITERIA")]
        public static global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason NoChannelsMatchCriteria {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason>(_members.StaticFields.GetObjectValue ("NO_CHANNELS_MATCH_CRITERIA.Lcom/evralix/ant/channel/ChannelNotAvailableReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Gets the release_processing enum value.
        /// </summary>
        [Register ("RELEASE_PROCESSING")]
        public static global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason ReleaseProcessing {
            get {
                // The key is built the same way as for the other constants; a typo in the name
                // part fails only at run time, when the field is looked up.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason>(_members.StaticFields.GetObjectValue ("RELEASE_PROCESSING.Lcom/evralix/ant/channel/ChannelNotAvailableReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Gets the service_initializing enum value.
        /// </summary>
        [Register ("SERVICE_INITIALIZING")]
        public static global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason ServiceInitializing {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason>(_members.StaticFields.GetObjectValue ("SERVICE_INITIALIZING.Lcom/evralix/ant/channel/ChannelNotAvailableReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        /// <summary>
        /// Gets the unknown enum value.
        /// </summary>
        [Register ("UNKNOWN")]
        public static global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason Unknown {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason>(_members.StaticFields.GetObjectValue ("UNKNOWN.Lcom/evralix/ant/channel/ChannelNotAvailableReason;").Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/enum[@name='ChannelNotAvailableReason']/method[@name='getRawValue' and count(parameter)=0]"
        public unsafe int RawValue {
            // The Register attribute sits on the getter, tying it to the Java method getRawValue
            // with signature ()I, meaning no parameters and an int result.
            [Register ("getRawValue", "()I", "")]
            get {
                const string __id = "getRawValue.()I";
                try {
                    // Invokes the Java method virtually on this instance through its handle. The
                    // int comes back with no conversion, and the empty finally holds no cleanup.
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
        }

        /// <summary>
        /// Internal access to the Java class handle, for other binding code that needs this type's
        /// JNI class reference.
        /// </summary>
        internal static IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            // Hands the shared table to the Java.Lang.Object base, so base-class machinery uses
            // the same member cache as this type.
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // The base class uses ThresholdClass and ThresholdType to recognise this binding's own
            // Java class and managed type; both come from the shared table.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used when wrapping an existing Java object, as GetObject does for every value above;
        /// transfer states whether the new wrapper takes ownership of javaReference.
        /// </summary>
        internal ChannelNotAvailableReason (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/enum[@name='ChannelNotAvailableReason']/method[@name='create' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("create", "(I)Lcom/evralix/ant/channel/ChannelNotAvailableReason;", "")]
        public static unsafe global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason? Create (int rawValue)
        {
            // For example, Create(3) packs 3 into one JNI argument and calls the Java static
            // create(int). Which constant comes back, if any, is decided on the Java side, and a
            // null Java result becomes a null return.
            const string __id = "create.(I)Lcom/evralix/ant/channel/ChannelNotAvailableReason;";
            // The one-element argument array lives on the stack, so each call makes no managed
            // allocation; the array is valid only inside this method.
            var __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (rawValue);
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
            return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/enum[@name='ChannelNotAvailableReason']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
        [Register ("valueOf", "(Ljava/lang/String;)Lcom/evralix/ant/channel/ChannelNotAvailableReason;", "")]
        public static unsafe global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason? ValueOf (string? name)
        {
            const string __id = "valueOf.(Ljava/lang/String;)Lcom/evralix/ant/channel/ChannelNotAvailableReason;";
            // The name is copied into a new Java string whose local reference must be released.
            // The finally below does this even when the Java call throws, for example when the
            // name matches no constant and Java's valueOf raises IllegalArgumentException.
            IntPtr native_name = JNIEnv.NewString (name);
            try {
                var __args = stackalloc JniArgumentValue [1];
                __args [0] = new JniArgumentValue (native_name);
                var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
                // Ownership of the returned local reference passes to the wrapper, while
                // native_name stays owned by this method until the finally.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
            } finally {
                JNIEnv.DeleteLocalRef (native_name);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/enum[@name='ChannelNotAvailableReason']/method[@name='values' and count(parameter)=0]"
        [Register ("values", "()[Lcom/evralix/ant/channel/ChannelNotAvailableReason;", "")]
        public static unsafe global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason?[]? Values ()
        {
            const string __id = "values.()[Lcom/evralix/ant/channel/ChannelNotAvailableReason;";
            // values() takes no arguments, so null is passed in place of an argument array.
            var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
            // With TransferLocalRef, GetArray takes over the Java array reference and builds a
            // managed array of wrappers from it; the cast only changes the static type.
            return (global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason?[]?)JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason));
        }
    }
}
