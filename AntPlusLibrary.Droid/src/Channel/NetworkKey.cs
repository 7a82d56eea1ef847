/*
 * A sealed wrapper over a Java network-key object. It exposes no key data or methods here, only
 * the peer plumbing. Managed code can therefore hold and pass instances that Java returns but
 * cannot build or inspect one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='NetworkKey']"
	[global::Android.Runtime.Register ("com/evralix/ant/channel/NetworkKey", DoNotGenerateAcw=true)]
	public sealed class NetworkKey : global::Java.Lang.Object {
		/// <summary>
		/// Peer table for com/evralix/ant/channel/NetworkKey; class_ref and the overrides below
		/// read from it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/NetworkKey", typeof (NetworkKey));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning this class's table makes inherited Java.Lang.Object lookups resolve
			// against the Java key class.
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

		/// <summary>
		/// The only constructor, and internal, so instances come only from wrapping a Java
		/// reference.
		/// </summary>
		internal NetworkKey (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
	}
}
