/*
 * Wraps two Java classes so managed code can build and read gyro readings: RenridorGyroData holds
 * a Java list of samples and a long timestamp, and its nested RenridorGyroDataSample holds three
 * float fields. No value is stored on the managed side. Each constructor creates the Java object
 * through JNI and binds this wrapper to it. Each property reads or writes the matching Java field
 * by name and JNI type signature on every access. The outer and nested classes each have their own
 * static JniPeerMembers, and all their members go through it.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Renridor.Sdk.Api.Model;

[global::Android.Runtime.Register("com/renridor/sdk/api/model/RenridorGyroData", DoNotGenerateAcw=true)]
public class RenridorGyroData : global::Java.Lang.Object {

	/// <summary>
	/// Looks up the Java class by its JNI name once for this type; all instances use it for
	/// construction and field access.
	/// </summary>
	static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorGyroData", typeof (RenridorGyroData));

	internal static new IntPtr class_ref {
		get {
			return _members.JniPeerType.PeerReference.Handle;
		}
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	public override global::Java.Interop.JniPeerMembers JniPeerMembers {
		get { return _members; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override IntPtr ThresholdClass {
		get { return _members.JniPeerType.PeerReference.Handle; }
	}

	[DebuggerBrowsable (DebuggerBrowsableState.Never)]
	[EditorBrowsable (EditorBrowsableState.Never)]
	protected override global::System.Type ThresholdType {
		get { return _members.ManagedPeerType; }
	}

	/// <summary>
	/// Wraps a Java object that already exists when a Java reference must appear as this type;
	/// transfer states who owns that reference.
	/// </summary>
	protected RenridorGyroData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "(Ljava/util/List;J)V", "")]
	public unsafe RenridorGyroData (global::System.Collections.Generic.IList<global::Com.Renridor.Sdk.Api.Model.RenridorGyroData.RenridorGyroDataSample>? samples, long timeStamp)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// A nonzero Handle means a Java object is already attached, so no second one is created.
		if (Handle != IntPtr.Zero)
			return;

		// The managed list becomes a local JNI reference for this call only and is deleted in the
		// finally block.
		var native_samples = global::Android.Runtime.JavaList<global::Com.Renridor.Sdk.Api.Model.RenridorGyroData.RenridorGyroDataSample>.ToLocalJniHandle (samples);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [2];
			__args [0] = new JniArgumentValue (native_samples);
			__args [1] = new JniArgumentValue (timeStamp);
			// StartCreateInstance allocates for GetType(), so a managed subclass gets its own Java
			// type. SetHandle then binds the wrapper and takes over the returned local reference.
			// FinishCreateInstance runs the Java constructor with the same argument array, whose
			// order must match the signature: list, then long.
			var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;J)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;J)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_samples);
			// Keeps samples reachable until the JNI calls above have returned.
			global::System.GC.KeepAlive (samples);
		}
	}

	[Register ("samples")]
	public global::System.Collections.IList? Samples {
		get {
			// A field id is the field name plus its JNI type: Ljava/util/List; is a list object, J
			// a long, F a float.
			const string __id = "samples.Ljava/util/List;";
			{
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// Returns an untyped IList even though the constructor takes a typed list, so
				// callers cast each element back to RenridorGyroDataSample; the wrapper takes
				// ownership of the local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		set {
			const string __id = "samples.Ljava/util/List;";
			// The local reference is needed only for the store; once set, the Java field holds its
			// own reference.
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	[Register ("timeStamp")]
	public long TimeStamp {
		get {
			const string __id = "timeStamp.J";
			return _members.InstanceFields.GetInt64Value (__id, this);
		}
		set {
			const string __id = "timeStamp.J";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorGyroData$RenridorGyroDataSample", DoNotGenerateAcw=true)]
	public class RenridorGyroDataSample : global::Java.Lang.Object {

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorGyroData$RenridorGyroDataSample", typeof (RenridorGyroDataSample));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		protected RenridorGyroDataSample (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(FFF)V", "")]
		public unsafe RenridorGyroDataSample (float x, float y, float z)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Three float slots are filled in (FFF)V order. For (0.5f, -1f, 2f), the Java object
			// starts with x = 0.5, y = -1 and z = 2.
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			__args [0] = new JniArgumentValue (x);
			__args [1] = new JniArgumentValue (y);
			__args [2] = new JniArgumentValue (z);
			var __r = _members.InstanceMethods.StartCreateInstance ("(FFF)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(FFF)V", this, __args);
		}

		[Register ("x")]
		public float X {
			get {
				const string __id = "x.F";
				return _members.InstanceFields.GetSingleValue (__id, this);
			}
			set {
				const string __id = "x.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("y")]
		public float Y {
			get {
				const string __id = "y.F";
				return _members.InstanceFields.GetSingleValue (__id, this);
			}
			set {
				const string __id = "y.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[Register ("z")]
		public float Z {
			get {
				const string __id = "z.F";
				return _members.InstanceFields.GetSingleValue (__id, this);
			}
			set {
				const string __id = "z.F";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}
	}
}
