/*
 * Wraps a Java device-description object so managed code can read its five instance fields: three
 * strings, an int and a boolean. Each property getter looks its field up by name and JNI type
 * signature in the shared static member table, then reads the value from the live Java instance.
 * Nothing is cached on the managed side, so every read goes through JNI again. Instances are
 * created only by the runtime, which wraps an existing Java object through the protected handle
 * constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorDeviceInfo']"
	[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorDeviceInfo", DoNotGenerateAcw=true)]
	public class RenridorDeviceInfo : global::Java.Lang.Object {
		/// <summary>
		/// One table per class, keyed by the Java class name. Every field lookup below goes through
		/// it, so the name must match the Java class exactly.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorDeviceInfo", typeof (RenridorDeviceInfo));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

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

		protected RenridorDeviceInfo (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("deviceId")]
		public string DeviceId {
			get {
				const string __id = "deviceId.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetString copies the Java string into a managed string. Because of
				// TransferLocalRef, it also releases the local reference that the field read
				// returned. A null Java field gives null.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("address")]
		public string Address {
			get {
				const string __id = "address.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("rssi")]
		public int Rssi {
			get {
				const string __id = "rssi.I";
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
		}

		[Register ("name")]
		public string Name {
			get {
				const string __id = "name.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("isConnectable")]
		public bool IsConnectable {
			get {
				const string __id = "isConnectable.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
		}
	}
}
