/*
 * Wraps two Java classes for magnetometer readings: RenridorMagnetometerData holds a Java list of
 * samples and a long timestamp, and its nested RenridorMagnetometerDataSample holds three float
 * fields x, y and z. Each constructor creates the Java object through JNI and binds this wrapper
 * to it. Each property reads or writes the Java field by name and type signature on every access.
 * The outer and nested classes each keep a separate static JniPeerMembers bound to their own Java
 * class.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Model
{
	[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorMagnetometerData", DoNotGenerateAcw=true)]
	public class RenridorMagnetometerData : global::Java.Lang.Object {

		/// <summary>
		/// Resolves the Java class by JNI name once for this type; construction and all field
		/// access go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorMagnetometerData", typeof (RenridorMagnetometerData));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType name this exact class to Java.Lang.Object, letting it
		/// tell calls on this type apart from calls on a managed subclass.
		/// </summary>
		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[DebuggerBrowsable (DebuggerBrowsableState.Never)]
		[EditorBrowsable (EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps a Java object that already exists; transfer states who owns the reference.
		/// </summary>
		protected RenridorMagnetometerData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		[Register (".ctor", "(Ljava/util/List;J)V", "")]
		public unsafe RenridorMagnetometerData (global::System.Collections.Generic.IList<global::Com.Renridor.Sdk.Api.Model.RenridorMagnetometerData.RenridorMagnetometerDataSample>? samples, long timeStamp)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero Handle means a Java object is already bound, so construction stops here.
			if (Handle != IntPtr.Zero)
				return;

			// The samples list is handed to Java as a local reference that lives only for this
			// call.
			var native_samples = global::Android.Runtime.JavaList<global::Com.Renridor.Sdk.Api.Model.RenridorMagnetometerData.RenridorMagnetometerDataSample>.ToLocalJniHandle (samples);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_samples);
				__args [1] = new JniArgumentValue (timeStamp);
				// StartCreateInstance uses GetType() so a managed subclass creates its own Java
				// type. SetHandle takes over the returned local reference, and
				// FinishCreateInstance then runs the (list, long) constructor with the same
				// argument array.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;J)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;J)V", this, __args);
			} finally {
				// Deleting the local reference and keeping samples alive both wait until the Java
				// constructor has returned.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_samples);
				global::System.GC.KeepAlive (samples);
			}
		}

		[Register ("samples")]
		public global::System.Collections.IList? Samples {
			get {
				const string __id = "samples.Ljava/util/List;";
				{
					var __rm = _members.InstanceFields.GetObjectValue (__id, this);
					// Each read makes a new untyped wrapper over the field's list and gives it the
					// local reference; callers cast elements back to
					// RenridorMagnetometerDataSample.
					return global::Android.Runtime.JavaList.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}
			set {
				const string __id = "samples.Ljava/util/List;";
				// The local reference exists only for the store; the Java field holds its own
				// reference afterward.
				IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
		}

		[Register ("timeStamp")]
		public long TimeStamp {
			get {
				const string __id = "timeStamp.J";
				// J is the JNI code for long, matching the timeStamp constructor parameter.
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "timeStamp.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorMagnetometerData$RenridorMagnetometerDataSample", DoNotGenerateAcw=true)]
		public class RenridorMagnetometerDataSample : global::Java.Lang.Object {

			/// <summary>
			/// The $ joins the outer and nested class names, which is how JNI names a nested Java
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/model/RenridorMagnetometerData$RenridorMagnetometerDataSample", typeof (RenridorMagnetometerDataSample));

			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[DebuggerBrowsable (DebuggerBrowsableState.Never)]
			[EditorBrowsable (EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			protected RenridorMagnetometerDataSample (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			[Register (".ctor", "(FFF)V", "")]
			public unsafe RenridorMagnetometerDataSample (float x, float y, float z)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Three float slots are filled in (FFF)V order. For (1.5f, -2f, 0.25f), the Java
				// object starts with x = 1.5, y = -2 and z = 0.25.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (x);
				__args [1] = new JniArgumentValue (y);
				__args [2] = new JniArgumentValue (z);
				var __r = _members.InstanceMethods.StartCreateInstance ("(FFF)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(FFF)V", this, __args);
			}

			[Register ("x")]
			public float X {
				get {
					// F marks a float field. The value is fetched from Java on each call, so two
					// reads can differ if Java code changes x between them.
					const string __id = "x.F";
					return _members.InstanceFields.GetSingleValue (__id, this);
				}
				set {
					const string __id = "x.F";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			[Register ("y")]
			public float Y {
				get {
					const string __id = "y.F";
					return _members.InstanceFields.GetSingleValue (__id, this);
				}
				set {
					const string __id = "y.F";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			[Register ("z")]
			public float Z {
				get {
					const string __id = "z.F";
					return _members.InstanceFields.GetSingleValue (__id, this);
				}
				set {
					const string __id = "z.F";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}
		}
	}
}
