/*
 * Binds the Java class RenridorOhrPPIData and its nested RenridorOhrPPISample to C#, so managed
 * code can read, write and create them over JNI. Each class has a static _members table keyed on
 * its Java class name. Every property reads or writes the Java field directly through that table,
 * so no value is held on the managed side. A RenridorOhrPPIData pairs a long timestamp with a list
 * of samples. Each RenridorOhrPPISample carries the int fields ppi, errorEstimate and hr and the
 * boolean fields blockerBit, skinContactStatus and skinContactSupported. Constructors allocate the
 * Java object, bind its handle to the wrapper and then run the Java constructor, releasing any
 * local references they created.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData']"
	[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorOhrPPIData", DoNotGenerateAcw=true)]
	public partial class RenridorOhrPPIData : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for RenridorOhrPPIData, resolved through _members from the exact Java
		/// class name. A mismatch surfaces only at run time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Points the runtime at this class's member table, so lookups for this peer resolve
			// against RenridorOhrPPIData.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// With ThresholdType, this lets the runtime tell this binding type apart from a
			// managed subclass, whose GetType() differs.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by class_ref and all instances, and every field id and constructor descriptor in
		/// this class must match the Java class exactly, or the lookup fails at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/renridor/sdk/api/model/RenridorOhrPPIData", typeof (global::Com.Renridor.Sdk.Api.Model.RenridorOhrPPIData));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData']/field[@name='samples']"
		[global::Android.Runtime.Register ("samples")]
		public global::System.Collections.IList Samples {
			get {
				// The constructor declares this field as List<RenridorOhrPPISample>, but the erased
				// JNI type is a raw List. Elements must be cast to RenridorOhrPPISample.
				const string __id = "samples.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// The returned wrapper takes over the local reference from GetObjectValue, so
				// nothing is deleted here.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "samples.Ljava/util/List;";
				// The setter owns this local reference and releases it in finally once SetValue
				// has stored it in the field.
				var native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData']/field[@name='timeStamp']"
		[global::Android.Runtime.Register ("timeStamp")]
		public long TimeStamp {
			get {
				// J marks a Java long, so the 64-bit value passes through unchanged.
				const string __id = "timeStamp.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "timeStamp.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		/// <summary>
		/// The runtime needs this constructor to wrap a RenridorOhrPPIData that already exists in
		/// Java.
		/// </summary>
		protected RenridorOhrPPIData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData']/constructor[@name='RenridorOhrPPIData' and count(parameter)=2 and parameter[1][@type='long'] and parameter[2][@type='java.util.List&lt;com.renridor.sdk.api.model.RenridorOhrPPIData.RenridorOhrPPISample&gt;']]"
		[global::Android.Runtime.Register (".ctor", "(JLjava/util/List;)V", "")]
		public unsafe RenridorOhrPPIData (long timeStamp, global::System.Collections.Generic.IList<global::Com.Renridor.Sdk.Api.Model.RenridorOhrPPIData.RenridorOhrPPISample>? samples)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already set when Java is activating a managed subclass it created, and in
			// that case a second Java object must not be allocated.
			if (Handle != IntPtr.Zero)
				return;

			// This constructor owns the local reference and deletes it in finally, even if the
			// Java constructor throws.
			var native_samples = global::Android.Runtime.JavaList<global::Com.Renridor.Sdk.Api.Model.RenridorOhrPPIData.RenridorOhrPPISample>.ToLocalJniHandle (samples);
			try {
				var __args = stackalloc JniArgumentValue [2];
				// Unlike RenridorOhrData, this signature is (long, List), so the timestamp comes
				// first. Argument setup copied from that class without reordering would break this
				// call.
				__args [0] = new JniArgumentValue (timeStamp);
				__args [1] = new JniArgumentValue (native_samples);
				var __r = _members.InstanceMethods.StartCreateInstance ("(JLjava/util/List;)V", GetType (), __args);
				// Binds the new local reference to this wrapper, which takes ownership of it,
				// before FinishCreateInstance runs the Java constructor.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(JLjava/util/List;)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_samples);
				// Keeps samples reachable until the JNI calls finish, because __args holds only
				// its raw handle.
				global::System.GC.KeepAlive (samples);
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData.RenridorOhrPPISample']"
		[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorOhrPPIData$RenridorOhrPPISample", DoNotGenerateAcw=true)]
		public partial class RenridorOhrPPISample : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData.RenridorOhrPPISample']/field[@name='blockerBit']"
			[global::Android.Runtime.Register ("blockerBit")]
			public bool BlockerBit {
				get {
					// Z is the JNI descriptor for a Java boolean, which maps to the C# bool.
					const string __id = "blockerBit.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				set {
					const string __id = "blockerBit.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData.RenridorOhrPPISample']/field[@name='errorEstimate']"
			[global::Android.Runtime.Register ("errorEstimate")]
			public int ErrorEstimate {
				get {
					const string __id = "errorEstimate.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "errorEstimate.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData.RenridorOhrPPISample']/field[@name='hr']"
			[global::Android.Runtime.Register ("hr")]
			public int Hr {
				get {
					// Each getter reads the Java field on every call, so fetching several fields
					// from one sample costs one JNI call per field.
					const string __id = "hr.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "hr.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData.RenridorOhrPPISample']/field[@name='ppi']"
			[global::Android.Runtime.Register ("ppi")]
			public int Ppi {
				get {
					const string __id = "ppi.I";
					return _members.InstanceFields.GetInt32Value (__id, this);
				}
				set {
					const string __id = "ppi.I";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData.RenridorOhrPPISample']/field[@name='skinContactStatus']"
			[global::Android.Runtime.Register ("skinContactStatus")]
			public bool SkinContactStatus {
				get {
					const string __id = "skinContactStatus.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				set {
					const string __id = "skinContactStatus.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData.RenridorOhrPPISample']/field[@name='skinContactSupported']"
			[global::Android.Runtime.Register ("skinContactSupported")]
			public bool SkinContactSupported {
				get {
					const string __id = "skinContactSupported.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				set {
					const string __id = "skinContactSupported.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			internal static IntPtr class_ref {
				get {
					// Resolves the nested class RenridorOhrPPIData$RenridorOhrPPISample, not the
					// outer class.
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
			/// Keyed on the nested class name written with $, and all field ids in this class
			/// resolve against it.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/renridor/sdk/api/model/RenridorOhrPPIData$RenridorOhrPPISample", typeof (global::Com.Renridor.Sdk.Api.Model.RenridorOhrPPIData.RenridorOhrPPISample));

			/// <summary>
			/// The runtime uses this constructor to wrap samples that already exist in Java, such
			/// as those inside a received RenridorOhrPPIData.
			/// </summary>
			protected RenridorOhrPPISample (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrPPIData.RenridorOhrPPISample']/constructor[@name='RenridorOhrPPISample' and count(parameter)=6 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean'] and parameter[5][@type='boolean'] and parameter[6][@type='boolean']]"
			[global::Android.Runtime.Register (".ctor", "(IIIZZZ)V", "")]
			public unsafe RenridorOhrPPISample (int ppi, int errorEstimate, int hr, bool blockerBit, bool skinContactStatus, bool skinContactSupported)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early, as the outer class does, when Java has already bound a Java
				// object to this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// The constructor takes only primitives, so it has no local reference to free and
				// no managed object to keep alive, and no try/finally is needed.
				var __args = stackalloc JniArgumentValue [6];
				// Slots follow the descriptor (IIIZZZ): ppi, errorEstimate, hr, then blockerBit,
				// skinContactStatus, skinContactSupported. Swapping two ints, for example ppi and
				// hr, would still compile and would silently store each value in the other field.
				__args [0] = new JniArgumentValue (ppi);
				__args [1] = new JniArgumentValue (errorEstimate);
				__args [2] = new JniArgumentValue (hr);
				__args [3] = new JniArgumentValue (blockerBit);
				__args [4] = new JniArgumentValue (skinContactStatus);
				__args [5] = new JniArgumentValue (skinContactSupported);
				// StartCreateInstance allocates the object for GetType(), so a managed subclass
				// gets its own Java class, and the handle is bound before the Java constructor
				// runs.
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIZZZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIZZZ)V", this, __args);
			}
		}
		
	}
}
