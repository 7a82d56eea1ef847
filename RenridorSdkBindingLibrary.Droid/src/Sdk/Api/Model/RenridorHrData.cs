/*
 * Wraps the Java RenridorHrData object: an int heart rate, two lists (rrs and rrsMs) and three
 * boolean flags. The constructor turns the rrs list into a Java list, creates the Java object
 * through JNI and binds this wrapper to it. Every property then reads or writes its Java field on
 * each access, and nothing is kept on the managed side.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Renridor.Sdk.Api.Model;

[global::Android.Runtime.Register("com/renridor/sdk/api/model/RenridorHrData", DoNotGenerateAcw=true)]
public class RenridorHrData : global::Java.Lang.Object {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorHrData", typeof (RenridorHrData));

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

	protected RenridorHrData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "(ILjava/util/List;ZZZ)V", "")]
	public unsafe RenridorHrData (int hr, global::System.Collections.Generic.IList<global::Java.Lang.Integer>? rrs, bool contactStatus, bool contactStatusSupported, bool rrAvailable)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		// Creation is skipped when a Java object is already attached to this wrapper.
		if (Handle != IntPtr.Zero)
			return;

		// rrs becomes a local JNI reference for the call only. It is deleted in finally, and
		// KeepAlive holds the managed list until then.
		var native_rrs = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (rrs);
		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [5];
			__args [0] = new JniArgumentValue (hr);
			__args [1] = new JniArgumentValue (native_rrs);
			__args [2] = new JniArgumentValue (contactStatus);
			__args [3] = new JniArgumentValue (contactStatusSupported);
			__args [4] = new JniArgumentValue (rrAvailable);
			// The five slots must follow (ILjava/util/List;ZZZ)V: hr, rrs, then contactStatus,
			// contactStatusSupported and rrAvailable. For (70, list, true, true, false), slot 4
			// carries false. Swapping two bools would still compile but would set the wrong Java
			// fields.
			var __r = _members.InstanceMethods.StartCreateInstance ("(ILjava/util/List;ZZZ)V", GetType (), __args);
			// The wrapper takes ownership of the local reference returned by StartCreateInstance.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(ILjava/util/List;ZZZ)V", this, __args);
		} finally {
			global::Android.Runtime.JNIEnv.DeleteLocalRef (native_rrs);
			global::System.GC.KeepAlive (rrs);
		}
	}

	[Register ("contactStatus")]
	public bool ContactStatus {
		get {
			const string __id = "contactStatus.Z";
			return _members.InstanceFields.GetBooleanValue (__id, this);
		}
		set {
			const string __id = "contactStatus.Z";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	[Register ("contactStatusSupported")]
	public bool ContactStatusSupported {
		get {
			const string __id = "contactStatusSupported.Z";
			return _members.InstanceFields.GetBooleanValue (__id, this);
		}
		set {
			const string __id = "contactStatusSupported.Z";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	[Register ("hr")]
	public int Hr {
		get {
			const string __id = "hr.I";
			return _members.InstanceFields.GetInt32Value (__id, this);
		}
		set {
			const string __id = "hr.I";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	[Register ("rrAvailable")]
	public bool RrAvailable {
		get {
			const string __id = "rrAvailable.Z";
			return _members.InstanceFields.GetBooleanValue (__id, this);
		}
		set {
			const string __id = "rrAvailable.Z";
			_members.InstanceFields.SetValue (__id, this, value);
		}
	}

	[Register ("rrs")]
	public global::System.Collections.IList? Rrs {
		get {
			const string __id = "rrs.Ljava/util/List;";
			{
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// Returns an untyped IList whose elements are Java objects, though the constructor
				// takes IList<Java.Lang.Integer>; the wrapper owns the local reference.
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		set {
			const string __id = "rrs.Ljava/util/List;";
			// Converts value to a local reference just for the store and deletes it afterward; the
			// Java field keeps its own reference.
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}

	/// <summary>
	/// The constructor has no parameter for rrsMs; this property reads and writes it with the same
	/// list handling as Rrs.
	/// </summary>
	[Register ("rrsMs")]
	public global::System.Collections.IList? RrsMs {
		get {
			const string __id = "rrsMs.Ljava/util/List;";
			{
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		set {
			const string __id = "rrsMs.Ljava/util/List;";
			IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
