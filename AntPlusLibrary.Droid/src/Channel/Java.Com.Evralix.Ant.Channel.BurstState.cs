/*
 * Wraps an existing Java parcelable object that reports burst transfer state. Each property and
 * method forwards through the shared static _members table to a Java method, named by a
 * "name.signature" key, and the result comes back as a JNI boolean or int. There is no public
 * constructor, so instances only come from existing Java references through the internal handle
 * constructor. Creator exposes the Java CREATOR field, which Android uses to rebuild instances
 * from a Parcel.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel
{
	/// <summary>
	/// Binds the existing Java class com/evralix/ant/channel/BurstState. DoNotGenerateAcw stops a Java
	/// callable wrapper from being generated, so this name must match the real Java class exactly.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evralix/ant/channel/BurstState", DoNotGenerateAcw=true)]
	public sealed unsafe class BurstState : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// Each access reads the static field again. TransferLocalRef hands the returned
				// local reference to the wrapper, so it must not also be deleted here.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new nint class_ref {
			get {
				// The new modifier hides the inherited class_ref, so code going through this type
				// gets this Java class's handle rather than the base class's handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051: Remove unused member", Justification = "<Pending>"), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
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
		/// Built once per type. It looks up JNI class and member IDs by the "name.signature"
		/// strings used below. Each string must match the Java declaration exactly, or the lookup
		/// fails when the member is first called.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/BurstState", typeof (BurstState));


		/// <summary>
		/// Wraps a Java reference that already exists. The transfer value decides whether this
		/// wrapper takes over that reference or leaves it with the caller.
		/// </summary>
		internal BurstState (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		public bool IsProcessing {
			[global::Android.Runtime.Register ("isProcessing", "()Z", "")]
			get {
				// InvokeAbstract dispatches through the Java object's own method table. "()Z"
				// means the method takes no arguments and returns a boolean.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isProcessing.()Z", this, null);
			}
		}

		public bool IsTransmitInProgress {
			[global::Android.Runtime.Register ("isTransmitInProgress", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isTransmitInProgress.()Z", this, null);
			}
		}

		public int MaxBurstSize {
			[global::Android.Runtime.Register ("getMaxBurstSize", "()I", "")]
			get {
				// "()I" returns a Java int, which is handed back unchanged with no range check.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getMaxBurstSize.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='BurstState']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='BurstState']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is sent as a zero handle, which Java receives as null. What
				// happens then is up to the Java method.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The flags enum is sent as its underlying int value, matching the "I" in the
				// signature.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest reachable until the JNI call returns, so its handle cannot be
				// released by a finalizer in the middle of the call.
				global::System.GC.KeepAlive (dest);
			}
		}
	}
}
