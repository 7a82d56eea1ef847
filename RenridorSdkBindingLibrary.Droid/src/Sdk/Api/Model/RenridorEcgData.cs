/*
 * Exposes to managed code a Java object holding a list field and a long field, plus a nested Java
 * class with a single int field. Both classes use the same pattern: a per-class static member
 * table keyed by the JNI class name, a protected constructor the runtime uses to wrap an existing
 * Java object, and getters that read the Java field afresh on every call. The list comes back as a
 * non-generic IList, so callers cast each element themselves.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Model {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorEcgData']"
	[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorEcgData", DoNotGenerateAcw=true)]
	public class RenridorEcgData : global::Java.Lang.Object {
		/// <summary>
		/// Bound to the outer Java class. The nested class declares its own table, which hides this
		/// one inside it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorEcgData", typeof (RenridorEcgData));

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

		protected RenridorEcgData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register ("samples")]
		public global::System.Collections.IList Samples {
			get {
				const string __id = "samples.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// FromJniHandle wraps the Java list as a managed IList and takes over the local
				// reference returned by the field read. A null Java field gives null.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		[Register ("timeStamp")]
		public long TimeStamp {
			get {
				// The .J signature marks a Java long, which is read into a 64-bit C# long with no
				// conversion.
				const string __id = "timeStamp.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
		}

		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorEcgData.RenridorEcgDataSample']"
		[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorEcgData$RenridorEcgDataSample", DoNotGenerateAcw=true)]
		public class RenridorEcgDataSample : global::Java.Lang.Object {
			/// <summary>
			/// The $ is the JNI form for a Java nested class. Using the outer class name here would
			/// resolve fields against the outer class, which declares no voltage field.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorEcgData$RenridorEcgDataSample", typeof (RenridorEcgDataSample));

			/// <summary>
			/// Hides the outer class_ref with the nested class's own JNI class handle.
			/// </summary>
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
			/// The runtime uses this to wrap a Java sample it already holds. There is no public
			/// constructor, so samples can only come from Java.
			/// </summary>
			protected RenridorEcgDataSample (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("voltage")]
			public int Voltage {
				get {
					// Read as a 32-bit int straight from the Java field, with no scaling applied
					// here.
					const string __id = "voltage.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
			}
		}
	}
}
