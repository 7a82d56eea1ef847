/*
 * Wraps the Java RenridorHrBroadcastData object, which pairs a device-info object with an int
 * heart-rate value and a battery flag. The constructor builds the Java object through JNI and
 * binds this wrapper to it. The three properties then read and write the Java fields directly by
 * name and type signature, so no value is cached on the managed side.
 */
using Android.Runtime;
using Java.Interop;
using System;
using System.ComponentModel;
using System.Diagnostics;

namespace Com.Renridor.Sdk.Api.Model;

[global::Android.Runtime.Register("com/renridor/sdk/api/model/RenridorHrBroadcastData", DoNotGenerateAcw=true)]
public class RenridorHrBroadcastData : global::Java.Lang.Object {

	static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorHrBroadcastData", typeof (RenridorHrBroadcastData));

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

	protected RenridorHrBroadcastData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

	[Register (".ctor", "(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;IZ)V", "")]
	public unsafe RenridorHrBroadcastData (global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo? deviceInfo, int hr, bool batteryStatus)
		: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
	{
		if (Handle != IntPtr.Zero)
			return;

		try {
			JniArgumentValue* __args = stackalloc JniArgumentValue [3];
			// A null deviceInfo is passed as a zero handle, which Java sees as null. Otherwise its
			// existing handle is passed as is, so no local reference is created and none needs
			// deleting.
			__args [0] = new JniArgumentValue (deviceInfo == null ? IntPtr.Zero : ((global::Java.Lang.Object) deviceInfo).Handle);
			__args [1] = new JniArgumentValue (hr);
			__args [2] = new JniArgumentValue (batteryStatus);
			var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;IZ)V", GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("(Lcom/renridor/sdk/api/model/RenridorDeviceInfo;IZ)V", this, __args);
		} finally {
			// Keeps deviceInfo from being collected, which would release the handle passed above,
			// until the Java constructor has returned.
			global::System.GC.KeepAlive (deviceInfo);
		}
	}

	[Register ("batteryStatus")]
	public bool BatteryStatus {
		get {
			const string __id = "batteryStatus.Z";
			return _members.InstanceFields.GetBooleanValue (__id, this);
		}
		set {
			const string __id = "batteryStatus.Z";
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

	[Register ("renridorDeviceInfo")]
	public global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo? RenridorDeviceInfo {
		get {
			const string __id = "renridorDeviceInfo.Lcom/renridor/sdk/api/model/RenridorDeviceInfo;";
			{
				var __rm = _members.InstanceFields.GetObjectValue (__id, this);
				// Maps the field's Java object to a RenridorDeviceInfo wrapper, which takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorDeviceInfo> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
		set {
			const string __id = "renridorDeviceInfo.Lcom/renridor/sdk/api/model/RenridorDeviceInfo;";
			// Creates a fresh local reference to value's Java object just for the store and
			// deletes it afterward; the field keeps its own reference.
			IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
			} finally {
				JNIEnv.DeleteLocalRef (native_value);
			}
		}
	}
}
