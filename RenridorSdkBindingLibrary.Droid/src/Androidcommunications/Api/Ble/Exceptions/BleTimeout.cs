/*
 * Exposes a Java exception class to C# as a managed peer, so that C# and Java share one object
 * through a JNI handle. Each public constructor first checks whether the peer is already bound to
 * a Java object and, if not, creates the Java instance from the cached member table, takes over
 * its local reference and then completes construction.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Exceptions {
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/exceptions/BleTimeout", DoNotGenerateAcw=true)]
	public partial class BleTimeout : global::Java.Lang.Exception {
		internal new static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used to wrap an existing Java object; transfer decides whether this peer takes over the
		/// given reference.
		/// </summary>
		protected BleTimeout (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe BleTimeout () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			// TransferLocalRef hands the new local reference to this peer, which keeps it as its
			// own handle instead of deleting it.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe BleTimeout (string? message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// The Java string is a local reference created here; the finally block deletes it
			// whether or not construction throws.
			IntPtr native_message = JNIEnv.NewString (message);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_message);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				JNIEnv.DeleteLocalRef (native_message);
			}
		}

		/// <summary>
		/// Resolves the Java class by its JNI name once per type; every property and constructor
		/// above goes through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/exceptions/BleTimeout", typeof (BleTimeout));
	}
}
