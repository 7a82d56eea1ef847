/*
 * Gives managed code a Java.Lang.Exception subclass bound to a Java exception type. Its class
 * handle, managed type and instance construction are all taken from one static _members table
 * keyed by the JNI class name.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Errors
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.errors']/class[@name='RenridorServiceNotAvailable']"
	[global::Android.Runtime.Register("com/renridor/sdk/api/errors/RenridorServiceNotAvailable", DoNotGenerateAcw=true)]
	public class RenridorServiceNotAvailable : global::Java.Lang.Exception {
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		protected override IntPtr ThresholdClass {
			// ThresholdClass and ThresholdType report the Java class and managed type this binding
			// stands for, both read from _members.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java instance; transfer decides whether this peer takes over the
		/// reference.
		/// </summary>
		protected RenridorServiceNotAvailable (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}
		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.sdk.api.errors']/class[@name='RenridorServiceNotAvailable']/constructor[@name='RenridorServiceNotAvailable' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe RenridorServiceNotAvailable () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			if (Handle != IntPtr.Zero)
				return;

			// Starts creation for the runtime type, passing no arguments to match the ()V
			// signature.
			var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
		}

		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/errors/RenridorServiceNotAvailable", typeof (RenridorServiceNotAvailable));
	}
}
