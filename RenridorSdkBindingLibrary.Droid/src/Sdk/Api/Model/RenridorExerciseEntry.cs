/*
 * Exposes a Java object with two string fields and a long field and, unlike the other model
 * wrappers, lets managed code create one. The public constructor turns its arguments into JNI
 * values, has the runtime create the Java object, and binds this wrapper to it. The getters then
 * read the same fields back from the Java instance on each access. Entries built this way can be
 * handed to the API methods that take an exercise entry.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorExerciseEntry']"
	[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorExerciseEntry", DoNotGenerateAcw=true)]
	public class RenridorExerciseEntry : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorExerciseEntry", typeof (RenridorExerciseEntry));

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

		protected RenridorExerciseEntry (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Ljava/lang/String;JLjava/lang/String;)V", "")]
		public unsafe RenridorExerciseEntry (string? path, long date, string? identifier) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Ljava/lang/String;JLjava/lang/String;)V";

			// A nonzero handle here means base construction already tied this wrapper to a Java
			// object, so a second Java instance must not be created.
			if (Handle != IntPtr.Zero)
				return;

			// Each call creates a JNI local reference; a null argument is passed to Java as null.
			IntPtr native_path = JNIEnv.NewString (path);
			IntPtr native_identifier = JNIEnv.NewString (identifier);
			try {
				// Arguments are laid out in the order of the Java signature: string, long, string.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_path);
				__args [1] = new JniArgumentValue (date);
				__args [2] = new JniArgumentValue (native_identifier);
				// Passing GetType() rather than this class lets a managed subclass get a Java
				// instance of its own matching type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes creation only after SetHandle has bound the wrapper, so this call must
				// stay after SetHandle and after StartCreateInstance.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Deleting in finally frees both local string references whether creation
				// succeeded or threw.
				JNIEnv.DeleteLocalRef (native_path);
				JNIEnv.DeleteLocalRef (native_identifier);
			}
		}

		[Register ("path")]
		public string Path {
			get {
				const string __id = "path.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("date")]
		public long Date {
			get {
				const string __id = "date.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
		}

		[Register ("identifier")]
		public string Identifier {
			get {
				const string __id = "identifier.Ljava/lang/String;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				return JNIEnv.GetString (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
