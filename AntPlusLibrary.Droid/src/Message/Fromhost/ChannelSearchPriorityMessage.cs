/*
 * Wraps a Java message that holds a channel search priority, so managed code can build one from an
 * int and read back the priority, the message type and the encoded bytes. Every getter forwards
 * through the static _members cache to a Java method on the wrapped object, and nothing is cached
 * on the managed side. The constants are compile-time copies of Java static values:
 * LibMinSearchPriority 4 and LibMaxSearchPriority 11 span eight values if read as an inclusive
 * range, and LibDefaultSearchPriority 7 falls inside it. OffsetSearchPriority 1 with
 * SizeSearchPriority 1 name one byte at index 1. The constructor passes its argument to Java
 * without checking it against these constants.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evralix.Ant.Message.Fromhost {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelSearchPriorityMessage']"
    [global::Android.Runtime.Register ("com/evralix/ant/message/fromhost/ChannelSearchPriorityMessage", DoNotGenerateAcw=true)]
    public sealed class ChannelSearchPriorityMessage : global::Com.Evralix.Ant.Message.Fromhost.AntMessageFromHost {


        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelSearchPriorityMessage']/field[@name='LIB_DEFAULT_SEARCH_PRIORITY']"
        [Register ("LIB_DEFAULT_SEARCH_PRIORITY")]
        public const int LibDefaultSearchPriority = (int) 7;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelSearchPriorityMessage']/field[@name='LIB_MAX_SEARCH_PRIORITY']"
        [Register ("LIB_MAX_SEARCH_PRIORITY")]
        public const int LibMaxSearchPriority = (int) 11;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelSearchPriorityMessage']/field[@name='LIB_MIN_SEARCH_PRIORITY']"
        [Register ("LIB_MIN_SEARCH_PRIORITY")]
        public const int LibMinSearchPriority = (int) 4;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelSearchPriorityMessage']/field[@name='OFFSET_SEARCH_PRIORITY']"
        [Register ("OFFSET_SEARCH_PRIORITY")]
        public const int OffsetSearchPriority = (int) 1;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelSearchPriorityMessage']/field[@name='SIZE_SEARCH_PRIORITY']"
        [Register ("SIZE_SEARCH_PRIORITY")]
        public const int SizeSearchPriority = (int) 1;
        
        /// <summary>
        /// Gives the Java class reference from _members for use elsewhere in the binding.
        /// </summary>
        internal static   IntPtr  class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// JNI class and member-ID cache for this class, keyed by the exact Java class name.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally used.")]
        static readonly JniPeerMembers _members =
            new XAPeerMembers ("com/evralix/ant/message/fromhost/ChannelSearchPriorityMessage", typeof (ChannelSearchPriorityMessage));

        /// <summary>
        /// Gives inherited members this class's cache, so their calls resolve against the right
        /// Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Java class bound to this wrapper type.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Managed type matching ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps a Java object that already exists, with ownership of javaReference set by
        /// transfer.
        /// </summary>
        internal ChannelSearchPriorityMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelSearchPriorityMessage']/constructor[@name='ChannelSearchPriorityMessage' and count(parameter)=1 and parameter[1][@type='int']]"
        [Register (".ctor", "(I)V", "")]
        public unsafe ChannelSearchPriorityMessage (int searchPriority) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // Returns early when a Java peer is already bound, so no second object is created.
            if (Handle != IntPtr.Zero)
                return;

            // A single int argument; there are no references to release and no objects to keep
            // alive afterwards.
            JniArgumentValue* __args = stackalloc JniArgumentValue [1];
            __args [0] = new JniArgumentValue (searchPriority);
            // Allocates the Java object and binds its handle before the Java constructor runs,
            // which the constructor call requires.
            var __r = _members.InstanceMethods.StartCreateInstance ("(I)V", this.GetType (), __args);
            SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
            // Calls the Java constructor "(I)V" with searchPriority unchanged.
            _members.InstanceMethods.FinishCreateInstance ("(I)V", this, __args);
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelSearchPriorityMessage']/method[@name='getChannelSearchPriority' and count(parameter)=0]"
        public unsafe int ChannelSearchPriority {
            // Reads the priority from Java on every access.
            [Register ("getChannelSearchPriority", "()I", "")]
            get {
                // Invoked virtually on the Java object; the int comes back without conversion.
                return _members.InstanceMethods.InvokeAbstractInt32Method ("getChannelSearchPriority.()I", this, null);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelSearchPriorityMessage']/method[@name='getMessageType' and count(parameter)=0]"
        public override unsafe global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType MessageType {
            // Each read asks the Java object again.
            [Register ("getMessageType", "()Lcom/evralix/ant/message/fromhost/MessageFromHostType;", "")]
            get {
                // Takes ownership of the returned local reference. The ! only affects nullable
                // analysis.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessageType.()Lcom/evralix/ant/message/fromhost/MessageFromHostType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelSearchPriorityMessage']/method[@name='getMessageContent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("getMessageContent", "(II)[B", "")]
        public override unsafe byte[] GetMessageContent (int channelNumber, int networkNumber)
        {
            // Argument order must match "(II)[B": the channel number, then the network number.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (channelNumber);
            __args [1] = new JniArgumentValue (networkNumber);
            // Returns a new managed copy of the Java byte[] and frees the local reference;
            // changing the copy leaves the message unchanged.
            return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessageContent.(II)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
        }

    }
}
