/*
 * Wraps a Java message that carries an RF frequency value, so managed code can build one and read
 * the stored value, a value from Java's getRealRfFrequency, the message type and the encoded
 * bytes. Three static helpers convert between the two values and test a range, and all the work is
 * done by Java through the static method table in _members. The constants are compile-time copies
 * of Java static values: MinRfFrequency 0 and MaxRfFrequency 124 bound 125 values if read as an
 * inclusive range, RfFrequencyBaseValue is 2400, and OffsetRfFrequency 1 with SizeRfFrequency 1
 * name a single byte at index 1. No managed code checks the constructor argument against these
 * bounds.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evralix.Ant.Message.Fromhost {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']"
    [global::Android.Runtime.Register ("com/evralix/ant/message/fromhost/ChannelRfFrequencyMessage", DoNotGenerateAcw=true)]
    public sealed class ChannelRfFrequencyMessage : global::Com.Evralix.Ant.Message.Fromhost.AntMessageFromHost {


        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/field[@name='MAX_RF_FREQUENCY']"
        [Register ("MAX_RF_FREQUENCY")]
        public const int MaxRfFrequency = (int) 124;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/field[@name='MIN_RF_FREQUENCY']"
        [Register ("MIN_RF_FREQUENCY")]
        public const int MinRfFrequency = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/field[@name='OFFSET_RF_FREQUENCY']"
        [Register ("OFFSET_RF_FREQUENCY")]
        public const int OffsetRfFrequency = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/field[@name='RF_FREQUENCY_BASE_VALUE']"
        [Register ("RF_FREQUENCY_BASE_VALUE")]
        public const int RfFrequencyBaseValue = (int) 2400;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/field[@name='SIZE_RF_FREQUENCY']"
        [Register ("SIZE_RF_FREQUENCY")]
        public const int SizeRfFrequency = (int) 1;
        
        /// <summary>
        /// Gives the Java class reference held by _members.
        /// </summary>
        internal static   IntPtr  class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Static JNI lookup cache keyed by the Java class name, and used by every member below.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally used.")]
        static readonly JniPeerMembers _members =
            new XAPeerMembers ("com/evralix/ant/message/fromhost/ChannelRfFrequencyMessage", typeof (ChannelRfFrequencyMessage));

        /// <summary>
        /// Lets inherited members dispatch against this Java class through the class-specific
        /// cache.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class that this wrapper represents.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed counterpart of ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Binds an existing Java object; no Java constructor runs.
        /// </summary>
        internal ChannelRfFrequencyMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/constructor[@name='ChannelRfFrequencyMessage' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register (".ctor", "(I)V", "")]
        public unsafe ChannelRfFrequencyMessage (int rfFrequency) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Stops a second Java object from being created when a peer is already bound.
            if (Handle != IntPtr.Zero)
                return;

            // The int is passed through unchanged; any range check against MinRfFrequency and
            // MaxRfFrequency would happen in Java, if at all.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (rfFrequency);
            // Allocates, binds the handle, then constructs. The constructor call needs this to
            // already be bound.
            var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Runs the Java constructor "(I)V" on the bound object.
            _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/method[@name='getMessageType' and count(parameter)=0]"
        public override unsafe global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType MessageType {
            // A new JNI call is made on every read.
            [Register ("getMessageType", "()Lcom/evralix/ant/message/fromhost/MessageFromHostType;", "")]
            get {
                // Takes ownership of the returned local reference. The ! does not stop a null from
                // coming through.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessageType.()Lcom/evralix/ant/message/fromhost/MessageFromHostType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/method[@name='getRealRfFrequency' and count(parameter)=0]"
        public unsafe int RealRfFrequency {
            // Reads the value from Java's getRealRfFrequency on every read; the managed side does
            // no arithmetic.
            [Register ("getRealRfFrequency", "()I", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getRealRfFrequency.()I", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/method[@name='getRfFrequency' and count(parameter)=0]"
        public unsafe int RfFrequency {
            // Gives the value reported by the Java getRfFrequency.
            [Register ("getRfFrequency", "()I", "")]
            get {
                // A plain int comes back through the "()I" signature, with no conversion.
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getRfFrequency.()I", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/method[@name='getMessageContent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("getMessageContent", "(II)[B", "")]
        public override unsafe byte[] GetMessageContent (int channelNumber, int networkNumber)
        {
            // Fills the argument slots in the order "(II)[B" expects.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (channelNumber);
            __args [1] = new JniArgumentValue (networkNumber);
            // Copies the Java array into a new managed byte[] and frees the local reference.
            return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessageContent.(II)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/method[@name='getRealRfFrequency' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getRealRfFrequency", "(I)I", "")]
        public static unsafe int GetRealRfFrequency (int rfFrequencyOffset)
        {
            // Static conversion with no instance, through the Java static method "(I)I".
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (rfFrequencyOffset);
            // The result comes straight from Java and is not clamped or validated here.
            return _members.StaticMethods.InvokeInt32Method ("getRealRfFrequency.(I)I", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/method[@name='getRfFrequencyOffset' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("getRfFrequencyOffset", "(I)I", "")]
        public static unsafe int GetRfFrequencyOffset (int realRfFrequency)
        {
            // The reverse direction of GetRealRfFrequency, and also a Java static call with the
            // signature "(I)I".
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (realRfFrequency);
            // Returns whatever Java computes for the given realRfFrequency.
            return _members.StaticMethods.InvokeInt32Method ("getRfFrequencyOffset.(I)I", __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelRfFrequencyMessage']/method[@name='inRange' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register ("inRange", "(I)Z", "")]
        public static unsafe bool InRange (int frequency)
        {
            // The range test runs entirely in Java; managed code never compares frequency to the
            // constants itself.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (frequency);
            // Returns the Java boolean for the "(I)Z" call.
            return _members.StaticMethods.InvokeBooleanMethod ("inRange.(I)Z", __args);
        }

    }
}
