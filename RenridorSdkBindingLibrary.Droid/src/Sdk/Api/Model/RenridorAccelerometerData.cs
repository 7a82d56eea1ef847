/*
 * Binds the Java class RenridorAccelerometerData and its nested sample class as read-only views of
 * their Java fields. Each property looks up the Java field by a 'name.signature' id in the class's
 * member table and reads it from the Java object on every get, with no caching, so values track
 * the Java object. The outer class exposes the sample list and a timestamp; each sample exposes
 * three int axes.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorAccelerometerData']"
	[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorAccelerometerData", DoNotGenerateAcw=true)]
	public class RenridorAccelerometerData : global::Java.Lang.Object {
		/// <summary>
		/// Table whose InstanceFields the field properties below read from.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorAccelerometerData", typeof (RenridorAccelerometerData));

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

		protected RenridorAccelerometerData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Only a getter is bound, so managed code cannot assign the Java field.
		/// </summary>
		[Register ("samples")]
		public global::System.Collections.IList Samples {
			get {
				// Field id is name, a dot, then the JNI type: here field samples of type
				// java.util.List.
				const string __id = "samples.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands ownership of the local reference from GetObjectValue to
				// the JavaList wrapper, so it is not freed separately here; each read builds a new
				// wrapper whose items are untyped Java objects.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("timeStamp")]
		public long TimeStamp {
			get {
				// J in the id marks a Java long, read as a 64-bit value.
				const string __id = "timeStamp.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorAccelerometerData.RenridorAccelerometerDataSample']"
		[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorAccelerometerData$RenridorAccelerometerDataSample", DoNotGenerateAcw=true)]
		public class RenridorAccelerometerDataSample : global::Java.Lang.Object {
			/// <summary>
			/// Separate table keyed by the '$' nested name; it shadows the outer _members, so X, Y
			/// and Z read fields of the sample class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorAccelerometerData$RenridorAccelerometerDataSample", typeof (RenridorAccelerometerDataSample));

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

			protected RenridorAccelerometerDataSample (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("x")]
			public int X {
				get {
					// x.I means int field x; the id must match the Java field's name and type for
					// the lookup to find it.
					const string __id = "x.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
			}

			[Register ("y")]
			public int Y {
				get {
					const string __id = "y.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
			}

			/// <summary>
			/// Each axis is a separate JNI read, so X, Y and Z taken one after another are not read
			/// as one snapshot.
			/// </summary>
			[Register ("z")]
			public int Z {
				get {
					const string __id = "z.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
			}
		}
	}
}
