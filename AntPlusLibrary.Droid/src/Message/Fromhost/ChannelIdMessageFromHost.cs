/*
 * Wraps a Java message that carries a ChannelId object, so managed code can build one and read
 * back the channel ID, the message type and the encoded bytes. The constructor passes the
 * ChannelId wrapper's JNI handle to the Java constructor. All getters forward through the static
 * _members cache to Java methods, and none of them keep state on the managed side. OffsetChannelId
 * is a compile-time copy of a Java static value and makes no JNI call.
 */
using Android.Runtime;
using Java.Interop;
using System;

namespace Com.Evralix.Ant.Message.Fromhost {
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelIdMessageFromHost']"
    [global::Android.Runtime.Register ("com/evralix/ant/message/fromhost/ChannelIdMessageFromHost", DoNotGenerateAcw=true)]
    public sealed class ChannelIdMessageFromHost : global::Com.Evralix.Ant.Message.Fromhost.AntMessageFromHost {


        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelIdMessageFromHost']/field[@name='OFFSET_CHANNEL_ID']"
        [Register ("OFFSET_CHANNEL_ID")]
        public const int OffsetChannelId = (int) 1;
        
        /// <summary>
        /// Gives the Java class reference held by _members, so the runtime and other bindings can
        /// use this class without looking it up again.
        /// </summary>
        internal static   IntPtr  class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        /// <summary>
        /// One cache per class for the JNI class and member IDs, keyed by the Java class name. A
        /// typo in that name breaks every member at run time.
        /// </summary>
        [global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051:Remove unused private members", Justification = "Conditionally used.")]
        static readonly JniPeerMembers _members =
            new XAPeerMembers ("com/evralix/ant/message/fromhost/ChannelIdMessageFromHost", typeof (ChannelIdMessageFromHost));

        /// <summary>
        /// Returns the class-specific cache, so base-class members resolve their JNI calls against
        /// this Java class.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        /// <summary>
        /// Reports the Java class that this managed wrapper maps to.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override IntPtr ThresholdClass {
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        /// <summary>
        /// Reports the managed type that pairs with ThresholdClass.
        /// </summary>
        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Lets the runtime wrap an existing Java object; transfer controls who owns javaReference
        /// afterwards.
        /// </summary>
        internal ChannelIdMessageFromHost (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelIdMessageFromHost']/constructor[@name='ChannelIdMessageFromHost' and count(parameter)=1 and parameter[1][@type='com.evralix.ant.message.ChannelId']]"
        [Register (".ctor", "(Lcom/evralix/ant/message/ChannelId;)V", "")]
        public unsafe ChannelIdMessageFromHost (global::Com.Evralix.Ant.Message.ChannelId channelId) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // A handle already set means a peer exists, for example from Java-side activation, so
            // no new Java object is created.
            if (Handle != IntPtr.Zero)
                return;

            // The try and finally ensure channelId stays alive even if the Java constructor
            // throws.
            try {
                JniArgumentValue* __args = stackalloc JniArgumentValue [1];
                // A null channelId becomes a JNI null reference; otherwise its existing handle is
                // passed, and no copy of the object is made.
                __args [0] = new JniArgumentValue (channelId == null ? IntPtr.Zero : ((global::Java.Lang.Object) channelId).Handle);
                // The Java object is allocated first. Its handle is bound before the constructor
                // call, which needs this as a live peer.
                var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/evralix/ant/message/ChannelId;)V", this.GetType (), __args);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                // Runs the Java constructor with the channel ID argument on the already-bound
                // object.
                _members.InstanceMethods.FinishCreateInstance ("(Lcom/evralix/ant/message/ChannelId;)V", this, __args);
            } finally {
                // Stops the garbage collector from finalizing the channelId wrapper, which would
                // release its handle while the JNI call still uses it.
                GC.KeepAlive (channelId);
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelIdMessageFromHost']/method[@name='getChannelId' and count(parameter)=0]"
        public unsafe global::Com.Evralix.Ant.Message.ChannelId ChannelId {
            // Goes to Java on every read. The wrapper it returns may be a different managed
            // instance from the one given to the constructor.
            [Register ("getChannelId", "()Lcom/evralix/ant/message/ChannelId;", "")]
            get {
                // Takes ownership of the returned local reference. The ! suppresses only the
                // nullable warning, so null from Java passes through.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelId> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getChannelId.()Lcom/evralix/ant/message/ChannelId;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelIdMessageFromHost']/method[@name='getMessageType' and count(parameter)=0]"
        public override unsafe global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType MessageType {
            // Each read makes a new JNI call, and the result is not cached.
            [Register ("getMessageType", "()Lcom/evralix/ant/message/fromhost/MessageFromHostType;", "")]
            get {
                // Wraps the returned MessageFromHostType reference and releases the local
                // reference through TransferLocalRef.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.Fromhost.MessageFromHostType> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessageType.()Lcom/evralix/ant/message/fromhost/MessageFromHostType;", this, null).Handle, JniHandleOwnership.TransferLocalRef)!;
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message.fromhost']/class[@name='ChannelIdMessageFromHost']/method[@name='getMessageContent' and count(parameter)=2 and parameter[1][@type='int'] and parameter[2][@type='int']]"
        [Register ("getMessageContent", "(II)[B", "")]
        public override unsafe byte[] GetMessageContent (int channelNumber, int networkNumber)
        {
            // Two argument slots filled in the order of "(II)[B": the channel number, then the
            // network number.
            JniArgumentValue* __args = stackalloc JniArgumentValue [2];
            __args [0] = new JniArgumentValue (channelNumber);
            __args [1] = new JniArgumentValue (networkNumber);
            // Copies the Java result into a new managed byte[] and frees the local reference, so
            // callers own the array they get back.
            return (byte[]) JNIEnv.GetArray (_members.InstanceMethods.InvokeAbstractObjectMethod ("getMessageContent.(II)[B", this, __args).Handle, JniHandleOwnership.TransferLocalRef, typeof (byte))!;
        }

    }
}
