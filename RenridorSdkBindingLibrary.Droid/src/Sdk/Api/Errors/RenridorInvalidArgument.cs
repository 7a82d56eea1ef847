/*
 * Binds a Java exception type with two constructors, one taking no arguments and one taking a
 * message string. Both create the Java object through the static _members table and then bind its
 * handle to this peer. The string constructor turns the message into a temporary Java string,
 * passes it as the single JNI argument, and releases that temporary afterwards whether or not
 * construction succeeds.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Errors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.errors']/class[@name='RenridorInvalidArgument']"
	[global::Android.Runtime.Register("com/renridor/sdk/api/errors/RenridorInvalidArgument", DoNotGenerateAcw=true)]
	public class RenridorInvalidArgument : global::Java.Lang.Exception {
		internal static new IntPtr class_ref {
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
		/// Wraps an existing Java instance; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		protected RenridorInvalidArgument (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.sdk.api.errors']/class[@name='RenridorInvalidArgument']/constructor[@name='RenridorInvalidArgument' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RenridorInvalidArgument () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.sdk.api.errors']/class[@name='RenridorInvalidArgument']/constructor[@name='RenridorInvalidArgument' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
		public unsafe RenridorInvalidArgument (string s) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If a handle is already bound, neither a new Java object nor a Java string is
			// created.
			if (Handle != IntPtr.Zero)
				return;

			IntPtr native_s = JNIEnv.NewString (s);
			try {
				// One stack slot matches the single parameter in the (Ljava/lang/String;)V
				// signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_s);
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __args);
			} finally {
				// Runs even if construction throws, so the local string reference is always
				// released; deleting it drops only this local reference, not the string the Java
				// constructor received.
				JNIEnv.DeleteLocalRef (native_s);
			}
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/errors/RenridorInvalidArgument", typeof (RenridorInvalidArgument));
	}
}
