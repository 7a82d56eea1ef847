/*
 * Binds the Java class com/evralix/ant/message/AntMessage so C# code can read its constants, call
 * its static and instance methods, and subclass it. Calls from C# go through the shared _members
 * table, which finds each Java method by name and JNI signature and converts arguments and
 * results. Calls from Java into a C# override take the opposite path, through the n_ callbacks.
 * Each Get...Handler method creates the delegate for its callback once and then reuses it. The
 * abstract MessageId and GetMessageContent have no body here: a C# subclass supplies them, or the
 * invoker type does when an existing Java object is wrapped.
 */
using System;
using System.Text;

using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='AntMessage']"
	[global::Android.Runtime.Register ("com/evralix/ant/message/AntMessage", DoNotGenerateAcw=true)]
	public abstract class AntMessage : global::Java.Lang.Object {
		/// <summary>
		/// Each Register name ties a constant to the Java field of that name, but the C# const
		/// value is fixed at build time. 31 is binary 11111, so ANDing with it keeps the low five
		/// bits; for example 37 &amp; 31 = 5.
		/// </summary>
		[Register ("BITMASK_CHANNEL_NUMBER")]
		public const int BitmaskChannelNumber = 31;

		[Register ("FILLER_BYTE")]
		public const sbyte FillerByte = 0;

		[Register ("OFFSET_CHANNEL_NUMBER")]
		public const int OffsetChannelNumber = 0;

		/// <summary>
		/// The three RAW_OFFSET values 0, 1 and 2 are consecutive, so position 2 comes directly
		/// after the one-byte slots at 0 and 1.
		/// </summary>
		[Register ("RAW_OFFSET_MESSAGE_CONTENT_START")]
		public const int RawOffsetMessageContentStart = 2;

		[Register ("RAW_OFFSET_MESSAGE_ID")]
		public const int RawOffsetMessageId = 1;

		[Register ("RAW_OFFSET_MESSAGE_SIZE")]
		public const int RawOffsetMessageSize = 0;

		[Register ("SIZE_CHANNEL_NUMBER")]
		public const int SizeChannelNumber = 1;

		[Register ("SIZE_FILLER_BYTE")]
		public const int SizeFillerByte = 1;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='AntMessage']/method[@name='maskChannelNumber' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("maskChannelNumber", "(I)I", "")]
		public static unsafe int MaskChannelNumber (int channelNumber)
		{
			const string __id = "maskChannelNumber.(I)I";
			try {
				// One stack slot is enough because the Java method takes a single int, and the int
				// result is returned with no conversion.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (channelNumber);
				var __rm = _members.StaticMethods.InvokeInt32Method (__id, __args);
				return __rm;
			} finally {
			}
		}

		/// <summary>
		/// A C# subclass must override this getter. The Register connector names
		/// GetGetMessageIdHandler, which lets Java calls to getMessageId reach that override.
		/// </summary>
		public abstract int MessageId {
			[global::Android.Runtime.Register ("getMessageId", "()I", "GetGetMessageIdHandler")]
			get;
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='AntMessage']/method[@name='getMessageContent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMessageContent", "()[B", "GetGetMessageContentHandler")]
		public abstract byte[] GetMessageContent ();

		/// <summary>
		/// Holds the delegate for Java's calls to getMessageContentString; it stays null until the
		/// handler is first asked for.
		/// </summary>
		static Delegate cb_getMessageContentString;
#pragma warning disable 0169
		static Delegate GetGetMessageContentStringHandler ()
		{
			// The delegate is built on the first request and returned unchanged on every later
			// one.
			if (cb_getMessageContentString == null)
				cb_getMessageContentString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageContentString);
			return cb_getMessageContentString;
		}

		static IntPtr n_GetMessageContentString (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the caller owns the reference to the Java object;
			// GetObject returns the managed wrapper for that object.
			global::Com.Evralix.Ant.Message.AntMessage __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.AntMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The managed string is copied into a new Java string, and that reference is returned
			// to Java as the result.
			return JNIEnv.NewString (__this.MessageContentString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='AntMessage']/method[@name='getMessageContentString' and count(parameter)=0]"
		public virtual unsafe string MessageContentString {
			[global::Android.Runtime.Register ("getMessageContentString", "()Ljava/lang/String;", "GetGetMessageContentStringHandler")]
			get {
				const string __id = "getMessageContentString.()Ljava/lang/String;";
				try {
					// Virtual dispatch means an override of getMessageContentString in a Java
					// subclass is the one that runs; the arguments are null because the method
					// takes none.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// TransferLocalRef lets GetString free the local reference once the text has
					// been copied into a managed string.
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMessageId;
#pragma warning disable 0169
		static Delegate GetGetMessageIdHandler ()
		{
			if (cb_getMessageId == null)
				cb_getMessageId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMessageId);
			return cb_getMessageId;
		}

		static int n_GetMessageId (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Message.AntMessage __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.AntMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Java receives whatever the C# override of MessageId returns.
			return __this.MessageId;
		}
#pragma warning restore 0169

		static Delegate cb_getMessageIdString;
#pragma warning disable 0169
		static Delegate GetGetMessageIdStringHandler ()
		{
			if (cb_getMessageIdString == null)
				cb_getMessageIdString = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageIdString);
			return cb_getMessageIdString;
		}

		static IntPtr n_GetMessageIdString (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Message.AntMessage __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.AntMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.NewString (__this.MessageIdString);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='AntMessage']/method[@name='getMessageIdString' and count(parameter)=0]"
		public virtual unsafe string MessageIdString {
			[global::Android.Runtime.Register ("getMessageIdString", "()Ljava/lang/String;", "GetGetMessageIdStringHandler")]
			get {
				const string __id = "getMessageIdString.()Ljava/lang/String;";
				try {
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		static Delegate cb_getMessageContent;
#pragma warning disable 0169
		static Delegate GetGetMessageContentHandler ()
		{
			if (cb_getMessageContent == null)
				cb_getMessageContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageContent);
			return cb_getMessageContent;
		}

		static IntPtr n_GetMessageContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Message.AntMessage __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.AntMessage> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// NewArray copies the managed bytes from the override into a new Java byte[] for Java
			// to receive.
			return JNIEnv.NewArray (__this.GetMessageContent ());
		}
#pragma warning restore 0169

		/// <summary>
		/// There is one member table for this Java class, keyed by its JNI name, and every lookup
		/// in this class goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/AntMessage", typeof (AntMessage));

		internal static IntPtr class_ref {
			get {
				// Returns the handle of the Java class itself, for code that needs the class
				// rather than an instance.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report this binding's Java class and managed type
			// to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java object that already exists; transfer tells the wrapper whether
		/// it takes ownership of the reference.
		/// </summary>
		protected AntMessage (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='AntMessage']/constructor[@name='AntMessage' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe AntMessage () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means the Java object already exists, so no second instance is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			try {

				// The Java object is allocated for the actual runtime type from GetType. The
				// handle must be set before FinishCreateInstance runs the Java constructor, so
				// that the constructor runs on the object bound to this wrapper.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}
	}
}
