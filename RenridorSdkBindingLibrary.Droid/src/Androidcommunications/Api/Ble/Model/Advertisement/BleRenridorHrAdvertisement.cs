/*
 * Wraps the Java class BleRenridorHrAdvertisement as a managed peer with no bound fields or
 * methods, only the JNI plumbing: a static member table keyed by the class name supplies the class
 * handle and peer type that the overrides return.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleRenridorHrAdvertisement']"
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/advertisement/BleRenridorHrAdvertisement", DoNotGenerateAcw=true)]
	public class BleRenridorHrAdvertisement : global::Java.Lang.Object {
		/// <summary>
		/// One table for the class; class_ref, JniPeerMembers and the two threshold overrides all
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/advertisement/BleRenridorHrAdvertisement", typeof (BleRenridorHrAdvertisement));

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

		/// <summary>
		/// Returning this class's handle and type lets the runtime tell this binding apart from
		/// managed subclasses.
		/// </summary>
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

		/// <summary>
		/// Protected and the class unsealed, so managed subclasses can also wrap Java references
		/// through it.
		/// </summary>
		protected BleRenridorHrAdvertisement (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
