/*
 * Wraps a Java burst-transfer data message so managed code can build one from a sequence byte and
 * a payload, then read back its flags, type, payload and encoded content. Every member goes
 * through the static _members cache to the Java object: the constructor creates and binds the Java
 * peer, the getters call Java methods on each access, and SequenceNumber reads and writes the Java
 * field directly. Byte arrays cross the boundary as copies in both directions. The constants are
 * compile-time copies of Java static values and work as bit arithmetic on one byte: 224 is bits
 * 5–7, so (b & 224) >> 5 gives 0..7, SequenceNumberInc 32 adds one to that field,
 * SequenceNumberRollover 96 is 3 in shifted form, and FlagIsLastMessage 128 is the top bit inside
 * the same mask, e.g. b = 160 gives sequence 5 with the 128 bit set.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evralix.Ant.Message.Fromhost {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']"
    [global::Android.Runtime.Register ("com/evralix/ant/message/fromhost/BurstTransferDataMessageFromHost", DoNotGenerateAcw=true)]
    public sealed class BurstTransferDataMessageFromHost : global::Com.Evralix.Ant.Message.Fromhost.DataMessageFromHost {


        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/field[@name='BITMASK_SEQUENCE_NUMBER']"
        [Register ("BITMASK_SEQUENCE_NUMBER")]
        public const int BitmaskSequenceNumber = (int) 224;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/field[@name='FLAG_IS_LAST_MESSAGE']"
        [Register ("FLAG_IS_LAST_MESSAGE")]
        public const int FlagIsLastMessage = (int) 128;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/field[@name='OFFSET_SEQUENCE_NUMBER']"
        [Register ("OFFSET_SEQUENCE_NUMBER")]
        public const int OffsetSequenceNumber = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/field[@name='SEQUENCE_FIRST_MESSAGE']"
        [Register ("SEQUENCE_FIRST_MESSAGE")]
        public const int SequenceFirstMessage = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/field[@name='SEQUENCE_NUMBER_INC']"
        [Register ("SEQUENCE_NUMBER_INC")]
        public const int SequenceNumberInc = (int) 32;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/field[@name='SEQUENCE_NUMBER_ROLLOVER']"
        [Register ("SEQUENCE_NUMBER_ROLLOVER")]
        public const int SequenceNumberRollover = (int) 96;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/field[@name='SHIFT_SEQUENCE_NUMBER']"
        [Register ("SHIFT_SEQUENCE_NUMBER")]
        public const int ShiftSequenceNumber = (int) 5;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/field[@name='sequenceNumber']"
        [Register ("sequenceNumber")]
        public int SequenceNumber {
            // The JNI field name "sequenceNumber" and the type code "I" (int) must match the Java
            // field exactly, or the lookup fails at run time.
            get {
                // Reads the Java field directly, so no Java getter runs and the value comes back
                // unmasked.
                return _members.InstanceFields.GetInt32Value ("sequenceNumber.I", this);
            }
            // Writing here bypasses any checks a Java setter or constructor might apply.
            set {
                // Nothing on the managed side masks or range-checks the value before it is stored
                // in the Java object.
                _members.InstanceFields.SetValue ("sequenceNumber.I", this, value);
            }
        }
        
        /// <summary>
        /// Gives the Java class reference resolved through _members, so other bindings can refer to
        /// this class without a lookup of their own.
        /// </summary>
        internal static   IntPtr  class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// Per-class cache of the JNI class reference and of method and field IDs, keyed by the
        /// Java class name. Every call in this class depends on that string matching the Java class
        /// exactly.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally used.")]
        static readonly JniPeerMembers _members =
            new XAPeerMembers ("com/evralix/ant/message/fromhost/BurstTransferDataMessageFromHost", typeof (BurstTransferDataMessageFromHost));

        /// <summary>
        /// Hands the class-specific cache to the inherited Java.Lang.Object machinery, so inherited
        /// members resolve against this Java class and not the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// ThresholdClass and ThresholdType tell the binding runtime which Java class and managed
        /// type this wrapper stands for when it decides how to dispatch calls.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Used by the runtime to wrap a Java object that already exists. transfer decides whether
        /// the new wrapper takes ownership of javaReference.
        /// </summary>
        internal BurstTransferDataMessageFromHost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/constructor[@name='BurstTransferDataMessageFromHost' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='byte[]']]"
        [Register (".ctor", "(I[B)V", "")]
        public unsafe BurstTransferDataMessageFromHost (int sequenceNumberByte, byte[] payload) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A non-zero handle means a Java peer is already bound, for example when Java created
            // the object and the runtime activated this wrapper. Creating a second Java object
            // would orphan the first one.
            if (Handle != IntPtr.Zero)
                return;

            // Copies the managed payload into a new Java byte[] held as a local reference. Java
            // works on that copy, not on the caller's array.
            IntPtr native_payload = JNIEnv.NewArray (payload);
            try {
                // The argument order must match the signature "(I[B)V": the int first, then the
                // byte-array reference.
                JniArgumentValue* __args = stackalloc JniArgumentValue [2];
                __args [0] = new JniArgumentValue (sequenceNumberByte);
                __args [1] = new JniArgumentValue (native_payload);
                // StartCreateInstance allocates the Java object. SetHandle must bind it to this
                // wrapper before FinishCreateInstance runs the Java constructor on this.
                var __r = _members.InstanceMethods.StartCreateInstance ("(I[B)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("(I[B)V", this, __args);
            } finally {
                // The copy-back and the release run only for a non-null payload, and they run even
                // if construction throws.
                if (payload != null) {
                    // Copies any changes the Java constructor made to the array back into the
                    // caller's payload.
                    JNIEnv.CopyArray (native_payload, payload);
                    // Frees the local reference. Without this, repeated construction on one native
                    // thread would fill the JNI local reference table.
                    JNIEnv.DeleteLocalRef (native_payload);
                }
                // Keeps payload reachable until all the JNI work above has finished.
                GC.KeepAlive (payload);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/method[@name='isFirstMessage' and count(parameter)=0]"
        public unsafe bool IsFirstMessage {
            // The Java method runs on every read, and the result is not cached.
            [Register ("isFirstMessage", "()Z", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isFirstMessage.()Z", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/method[@name='isLastMessage' and count(parameter)=0]"
        public unsafe bool IsLastMessage {
            // Asks the Java object on each read, like IsFirstMessage.
            [Register ("isLastMessage", "()Z", "")]
            get {
                return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isLastMessage.()Z", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/method[@name='getMessageType' and count(parameter)=0]"
        public override unsafe global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType MessageType {
            // The JNI signature string must match the Java return type MessageFromHostType
            // exactly.
            [Register ("getMessageType", "()Lcom/evralix/ant/message/fromhost/MessageFromHostType;", "")]
            get {
                // TransferLocalRef lets the wrapper take over and release the returned local
                // reference. The ! only silences nullable analysis, so a null from Java still
                // comes back as null.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessageType.()Lcom/evralix/ant/message/fromhost/MessageFromHostType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/method[@name='getMessageContent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("getMessageContent", "(II)[B", "")]
        public override unsafe byte[] GetMessageContent (int channelNumber, int networkNumber)
        {
            // Two arguments, in the order "(II)[B" expects: the channel number first, then the
            // network number.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (channelNumber);
            __args [1] = new JniArgumentValue (networkNumber);
            // GetArray copies the Java byte[] into a new managed array and frees the local
            // reference. Each call returns a fresh copy, so editing the result leaves the message
            // unchanged.
            return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessageContent.(II)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='BurstTransferDataMessageFromHost']/method[@name='getPayload' and count(parameter)=0]"
        [Register ("getPayload", "()[B", "")]
        public override unsafe byte[] GetPayload ()
        {
            // Builds a new managed copy of the Java payload on each call; the copy is not tied to
            // the array passed to the constructor.
            return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getPayload.()[B", this, null).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
        }

    }
}
