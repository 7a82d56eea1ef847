/*
 * Exposes to managed code a Java object with a boolean field and a string field, reading each from
 * the Java instance whenever its property is read. Only the runtime creates instances, by wrapping
 * an existing Java object through the protected handle constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorRecordingStatus']"
	[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorRecordingStatus", DoNotGenerateAcw=true)]
	public class RenridorRecordingStatus : global::Java.Lang.Object {
		/// <summary>
		/// Keyed by the Java class name; both getters resolve their fields through this table.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorRecordingStatus", typeof (RenridorRecordingStatus));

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

		protected RenridorRecordingStatus (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("ongoing")]
		public bool Ongoing {
			get {
				// The .Z signature is a Java boolean, which JNI returns as a managed bool.
				const string __id = "ongoing.Z";
				return _members.InstanceFields.GetBooleanValue (__id, this);
			}
		}

		[Register ("entryId")]
		public string EntryId {
			get {
				const string __id = "entryId.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// Copies the Java string into a managed string and releases the local reference. A
				// null Java field comes back as null even though the property is declared as a
				// non-nullable string.
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
