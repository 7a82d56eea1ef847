/*
 * Binds the Java class BleBattClientKt as a C# type that has no callable members of its own. The
 * static _members table names the Java class, and class_ref, JniPeerMembers, ThresholdClass and
 * ThresholdType all read from that table. The only constructor wraps an existing Java handle, so
 * C# code cannot create a new Java instance through this type.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleBattClientKt']"
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleBattClientKt", DoNotGenerateAcw=true)]
	public sealed class BleBattClientKt : global::Java.Lang.Object {

		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives base-class helpers this class's lookup table.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when the runtime wraps a BleBattClientKt reference received from Java.
		/// </summary>
		internal BleBattClientKt (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The JNI name must match the Java class exactly, or every lookup through this table fails
		/// at runtime.
		/// </summary>
		static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleBattClientKt", typeof (BleBattClientKt));
	}
}
