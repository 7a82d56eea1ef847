/*
 * Exposes to managed code a Java object with an int field and a list field, reading each field
 * from the Java instance whenever its property is read. Instances are wrapped only around existing
 * Java objects, through the protected handle constructor. There is no public constructor, so
 * managed code cannot build one.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorExerciseData']"
	[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorExerciseData", DoNotGenerateAcw=true)]
	public class RenridorExerciseData : global::Java.Lang.Object {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorExerciseData", typeof (RenridorExerciseData));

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

		protected RenridorExerciseData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("interval")]
		public int Interval {
			get {
				const string __id = "interval.I";
				// Returned exactly as stored in the Java int field; this class attaches no unit to
				// it.
				return _members.InstanceFields.GetInt32Value (__id, this);
			}
		}

		[Register ("samples")]
		public global::System.Collections.IList Samples {
			get {
				const string __id = "samples.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The list comes back as a non-generic IList wrapping the Java list, so element
				// types are not checked here and callers cast each item. A null field gives null.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}
	}
}
