/*
 * Wraps a Java exception that carries a reason object. Managed code can catch it, read or replace
 * the reason, and write it to a Parcel. The reason lives in the Java reasonCode field and is read
 * or written through JNI field access on every use, so the wrapper keeps no copy. The two public
 * constructors create a new Java exception from a reason, optionally with a detail message, using
 * the same two-step creation as the other bindings. DescribeContents and WriteToParcel forward to
 * Java through the static _members table.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='ChannelNotAvailableException']"
	[global::Android.Runtime.RegisterAttribute ("com/evralix/ant/channel/ChannelNotAvailableException", DoNotGenerateAcw=true)]
	public sealed unsafe class ChannelNotAvailableException : global::Java.Lang.Exception, global::Android.OS.IParcelable
	{

		/// <summary>
		/// Wraps com/evralix/ant/channel/ChannelNotAvailableException. It derives from
		/// Java.Lang.Exception, so it travels as a Java exception, and it is also Parcelable.
		/// CREATOR is read from the Java static field on each access.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// TransferLocalRef makes the returned wrapper the owner of the local reference
				// read from the static field.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='ChannelNotAvailableException']/field[@name='reasonCode']"
		[global::Android.Runtime.Register ("reasonCode")]
		public global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason ReasonCode {
			get {
				// Reads the Java field on every access and wraps the returned reference. Because
				// nothing is cached, a change made from Java is visible on the next read.
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason> (_members.InstanceFields.GetObjectValue ("reasonCode.Lcom/evralix/ant/channel/ChannelNotAvailableReason;", this).Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0060:Remove unused parameter", Justification = "<Pending>")] set {
				// Creates a local reference for value so it can be handed to the JNI field setter.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
				try {
					// The key includes the field's type descriptor, and it must match the Java
					// field declaration exactly.
					_members.InstanceFields.SetValue ("reasonCode.Lcom/evralix/ant/channel/ChannelNotAvailableReason;", this, new JniObjectReference (native_value));
				} finally {
					// Freed in finally so the local reference slot is released even if SetValue
					// throws. Once stored, the Java field holds its own reference.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		internal static new nint class_ref {
			get {
				// Hides the inherited class_ref, so this type reports the handle of its own Java
				// exception class.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051: Remove unused member", Justification = "<Pending>"), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// Lets the Java.Lang.Exception base route its JNI calls through this type's member
				// table.
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051: Remove unused member", Justification = "<Pending>"), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051: Remove unused member", Justification = "<Pending>"), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared lookup table for this Java class. The field, constructor and method keys below
		/// all resolve against it.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/ChannelNotAvailableException", typeof (ChannelNotAvailableException));


		/// <summary>
		/// Wraps an existing Java exception reference without running a Java constructor.
		/// </summary>
		internal ChannelNotAvailableException (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='ChannelNotAvailableException']/constructor[@name='ChannelNotAvailableException' and count(parameter)=1 and parameter[1][@type='com.evralix.ant.channel.ChannelNotAvailableReason']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evralix/ant/channel/ChannelNotAvailableReason;)V", "")]
		public unsafe ChannelNotAvailableException (global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason reason) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already attached after the base constructor, the Java object already
			// exists and no second one is created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null reason is sent as Java null. Whether the Java constructor accepts that is
				// up to the Java code.
				__args [0] = new JniArgumentValue ((reason == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reason).Handle);
				// The two-step creation binds the new handle to this peer before
				// FinishCreateInstance completes the constructor, so the order of these three
				// calls matters.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/evralix/ant/channel/ChannelNotAvailableReason;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evralix/ant/channel/ChannelNotAvailableReason;)V", this, __args);
			} finally {
				// Keeps reason reachable until construction finishes, so its handle stays valid
				// for the Java constructor.
				global::System.GC.KeepAlive (reason);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='ChannelNotAvailableException']/constructor[@name='ChannelNotAvailableException' and count(parameter)=2 and parameter[1][@type='com.evralix.ant.channel.ChannelNotAvailableReason'] and parameter[2][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/evralix/ant/channel/ChannelNotAvailableReason;Ljava/lang/String;)V", "")]
		public unsafe ChannelNotAvailableException (global::Com.Evralix.Ant.Channel.ChannelNotAvailableReason reason, string? detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Creates a Java string local reference for the message before the try block. The
			// finally block releases it whether construction succeeds or throws.
			var native_detailMessage = global::Android.Runtime.JNIEnv.NewString (detailMessage);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((reason == null) ? IntPtr.Zero : ((global::Java.Lang.Object) reason).Handle);
				// The message is passed as the second argument, matching the "Ljava/lang/String;"
				// position in the signature.
				__args [1] = new JniArgumentValue (native_detailMessage);
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("(Lcom/evralix/ant/channel/ChannelNotAvailableReason;Ljava/lang/String;)V", GetType (), __args);
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Lcom/evralix/ant/channel/ChannelNotAvailableReason;Ljava/lang/String;)V", this, __args);
			} finally {
				// Released after the constructor returns. If the Java exception keeps the message,
				// it holds its own reference to it.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detailMessage);
				global::System.GC.KeepAlive (reason);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='ChannelNotAvailableException']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			// Returns the Java object's describeContents value unchanged.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='ChannelNotAvailableException']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is sent as Java null, and the Java method decides how to handle
				// it.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The flags enum is sent as its underlying int.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest alive across the JNI call, so its handle is not released while Java
				// writes into it.
				global::System.GC.KeepAlive (dest);
			}
		}
	}
}
