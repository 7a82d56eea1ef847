/*
 * The managed view of a Java enum of predefined networks. It exposes one constant, AntPlus, read
 * from the Java class's static field. As with any Java.Lang.Enum, values are compared by their
 * Java identity, and the name and ordinal come from the Java side.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel {

	// Metadata.xml XPath enum reference: path="/api/package[@name='com.evralix.ant.channel']/enum[@name='PredefinedNetwork']"
	[global::Android.Runtime.Register ("com/evralix/ant/channel/PredefinedNetwork", DoNotGenerateAcw=true)]
	public sealed class PredefinedNetwork : global::Java.Lang.Enum {
		/// <summary>
		/// Peer table for com/evralix/ant/channel/PredefinedNetwork; the AntPlus getter reads its
		/// static field through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/PredefinedNetwork", typeof (PredefinedNetwork));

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

		/// <summary>
		/// Internal: instances come only from Java values such as the one AntPlus reads.
		/// </summary>
		internal PredefinedNetwork (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("ANT_PLUS")]
		public static global::Com.Evralix.Ant.Channel.PredefinedNetwork AntPlus {
			get {
				// The field id is the field name, a dot, then the JNI type of the field.
				const string __id = "ANT_PLUS.Lcom/evralix/ant/channel/PredefinedNetwork;";

				// Every access performs a fresh JNI static-field read; nothing is cached on the
				// managed side.
				var __v = _members.StaticFields.GetObjectValue (__id);
				// GetObject takes ownership of the returned local reference. The trailing ! only
				// quiets nullable warnings and adds no runtime check.
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.PredefinedNetwork> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
	}
}
