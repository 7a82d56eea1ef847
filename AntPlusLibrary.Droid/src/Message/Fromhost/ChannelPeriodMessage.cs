/*
 * Wraps a Java message that holds a channel period as an int, so managed code can build one, read
 * its period and rate, and get its encoded bytes. Instance getters call Java methods on the
 * wrapped object. The two static methods convert between a period and messages per second without
 * any instance, through the class-level static method table in _members.
 * ChannelPeriodUnitsFractionOfASecond is declared as a double (32768.0), so C# arithmetic with it
 * is floating-point. OffsetChannelPeriod 1 and SizeChannelPeriod 2, read together, cover byte
 * indexes 1 and 2.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evralix.Ant.Message.Fromhost {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelPeriodMessage']"
    [global::Android.Runtime.Register ("com/evralix/ant/message/fromhost/ChannelPeriodMessage", DoNotGenerateAcw=true)]
    public sealed class ChannelPeriodMessage : global::Com.Evralix.Ant.Message.Fromhost.AntMessageFromHost {


        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelPeriodMessage']/field[@name='CHANNEL_PERIOD_UNITS_FRACTION_OF_A_SECOND']"
        [Register ("CHANNEL_PERIOD_UNITS_FRACTION_OF_A_SECOND")]
        public const double ChannelPeriodUnitsFractionOfASecond = (double) 32768;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelPeriodMessage']/field[@name='OFFSET_CHANNEL_PERIOD']"
        [Register ("OFFSET_CHANNEL_PERIOD")]
        public const int OffsetChannelPeriod = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelPeriodMessage']/field[@name='SIZE_CHANNEL_PERIOD']"
        [Register ("SIZE_CHANNEL_PERIOD")]
        public const int SizeChannelPeriod = (int) 2;
        
        /// <summary>
        /// Gives the Java class reference from the shared cache.
        /// </summary>
        internal static   IntPtr  class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Static cache for JNI lookups, shared by the instance and static members below, keyed by
        /// the Java class name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally used.")]
        static readonly JniPeerMembers _members =
            new XAPeerMembers ("com/evralix/ant/message/fromhost/ChannelPeriodMessage", typeof (ChannelPeriodMessage));

        /// <summary>
        /// Exposes this class's cache to inherited members, so their JNI calls resolve against this
        /// Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class that this wrapper is bound to.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type paired with ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object without running a Java constructor.
        /// </summary>
        internal ChannelPeriodMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelPeriodMessage']/constructor[@name='ChannelPeriodMessage' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register (".ctor", "(I)V", "")]
        public unsafe ChannelPeriodMessage (int channelPeriod) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Skips creation when a Java peer is already bound to this wrapper.
            if (Handle != IntPtr.Zero)
                return;

            // No object arguments are passed, so this constructor has no local references to free
            // and no wrappers to keep alive, unlike the constructors with array or object
            // arguments.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (channelPeriod);
            // The object is allocated, bound with SetHandle, and only then constructed.
            // FinishCreateInstance needs this to already hold the handle.
            var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Calls the Java constructor "(I)V" with the int period.
            _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelPeriodMessage']/method[@name='getChannelPeriod' and count(parameter)=0]"
        public unsafe int ChannelPeriod {
            // Returns the period stored in the Java object; nothing here converts or checks its
            // range.
            [Register ("getChannelPeriod", "()I", "")]
            get {
                // Invoked virtually on the Java object on every read.
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getChannelPeriod.()I", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelPeriodMessage']/method[@name='getMessageType' and count(parameter)=0]"
        public override unsafe global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType MessageType {
            // Has the same JNI name as the static GetChannelPeriod but a different signature,
            // "()I", so the two do not clash.
            [Register ("getMessageType", "()Lcom/evralix/ant/message/fromhost/MessageFromHostType;", "")]
            get {
                // Takes ownership of the returned local reference. A null result still comes
                // through despite the !.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessageType.()Lcom/evralix/ant/message/fromhost/MessageFromHostType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelPeriodMessage']/method[@name='getMessagesPerSecond' and count(parameter)=0]"
        public unsafe double MessagesPerSecond {
            // Computed by Java from this instance on each read; the managed side does no
            // arithmetic.
            [Register ("getMessagesPerSecond", "()D", "")]
            get {
                // The "()D" signature means a Java double comes back directly, with no boxing.
                return _members.InstanceMethods.InvokeAbstractDoubleMethod ("getMessagesPerSecond.()D", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelPeriodMessage']/method[@name='getChannelPeriod' and count(parameter)=1 and parameter[1][@type='double']]"
        [Register ("getChannelPeriod", "(D)I", "")]
        public static unsafe int GetChannelPeriod (double messagesPerSecond)
        {
            // Static overload with the signature "(D)I": it takes a rate and returns a period, and
            // needs no message instance.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (messagesPerSecond);
            // Calls the Java static method through StaticMethods, using the class reference cached
            // in _members.
            return _members.StaticMethods.InvokeInt32Method ("getChannelPeriod.(D)I", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelPeriodMessage']/method[@name='getMessageContent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("getMessageContent", "(II)[B", "")]
        public override unsafe byte[] GetMessageContent (int channelNumber, int networkNumber)
        {
            // Channel number first, then network number, as "(II)[B" requires.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (channelNumber);
            __args [1] = new JniArgumentValue (networkNumber);
            // Returns a fresh managed copy of the Java byte[] and frees the local reference.
            return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessageContent.(II)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelPeriodMessage']/method[@name='getMessagesPerSecond' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getMessagesPerSecond", "(I)D", "")]
        public static unsafe double GetMessagesPerSecond (int channelPeriod)
        {
            // The reverse of GetChannelPeriod(double): an int period in, a double rate out,
            // through the Java static method "(I)D".
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (channelPeriod);
            // Any Java exception from the static call surfaces through the binding, and there is
            // no managed fallback.
            return _members.StaticMethods.InvokeDoubleMethod ("getMessagesPerSecond.(I)D", __args);
        }

    }
}
