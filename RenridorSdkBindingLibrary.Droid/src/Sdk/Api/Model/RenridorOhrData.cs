/*
 * Binds the Java class RenridorOhrData and its nested types RenridorOhrSample and OHR_DATA_TYPE to
 * C#, so managed code can read, write and create them over JNI. Each class keeps a static _members
 * table keyed on its Java class name. Every property and constructor goes through that table using
 * "name.descriptor" strings, so each property access is a live JNI read or write of the Java
 * field, not a value held on the managed side. A RenridorOhrData holds a list of RenridorOhrSample
 * objects, an OHR_DATA_TYPE and a long timestamp. Each RenridorOhrSample holds a list of channel
 * values and a long status, and OHR_DATA_TYPE exposes the Java enum constants PPG3_AMBIENT1 and
 * UNKNOWN along with valueOf and values. Constructors convert their arguments to JNI values,
 * allocate the Java object, bind its handle, run the Java constructor and then free the local
 * references they created.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api.Model
{
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData']"
	[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorOhrData", DoNotGenerateAcw=true)]
	public partial class RenridorOhrData : global::Java.Lang.Object {

		/// <summary>
		/// JNI class handle for RenridorOhrData, resolved through _members from the exact Java class
		/// name. Renaming that string breaks every lookup in this class at run time, not at compile
		/// time.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the interop runtime this class's member table, so lookups for this peer
			// resolve against the RenridorOhrData Java class.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Together with ThresholdType, this identifies the binding's own type, so the runtime
			// can tell a plain RenridorOhrData from a managed subclass of it, whose GetType()
			// differs.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Shared by all instances and by class_ref. Field and constructor lookups use the name and
		/// descriptor strings passed to it, so each string must match the Java class exactly,
		/// including the $ used for nested classes.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members =
			new global::Android.Runtime.XAPeerMembers ("com/renridor/sdk/api/model/RenridorOhrData", typeof (global::Com.Renridor.Sdk.Api.Model.RenridorOhrData));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData']/field[@name='samples']"
		[global::Android.Runtime.Register ("samples")]
		public global::System.Collections.IList Samples {
			// The constructor declares this field as List<RenridorOhrSample>, but generics are erased
			// in the JNI signature. Elements therefore come back untyped and must be cast to
			// RenridorOhrSample.
			get {
				// The id joins the Java field name and its JNI descriptor with a dot, and
				// Ljava/util/List; means the field is typed java.util.List.
				const string __id = "samples.Ljava/util/List;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// TransferLocalRef hands the local reference from GetObjectValue to the returned
				// wrapper, so it is not deleted here.
				return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "samples.Ljava/util/List;";
				// The setter owns this local reference, and the finally block releases it after
				// SetValue, because the field then holds its own reference and an unreleased local
				// reference would keep occupying the thread's local reference table.
				var native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData']/field[@name='timeStamp']"
		[global::Android.Runtime.Register ("timeStamp")]
		public long TimeStamp {
			get {
				// J is the JNI descriptor for a Java long, so the full 64-bit value passes into
				// the C# long unchanged.
				const string __id = "timeStamp.J";
				return _members.InstanceFields.GetInt64Value (__id, this);
			}
			set {
				const string __id = "timeStamp.J";
				_members.InstanceFields.SetValue (__id, this, value);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData']/field[@name='type']"
		[global::Android.Runtime.Register ("type")]
		public global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE Type {
			get {
				// The descriptor names the nested enum with $, the JVM's separator for inner
				// classes, and writing a dot there would make the field lookup fail at run time.
				const string __id = "type.Lcom/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE;";
				var __v = _members.InstanceFields.GetObjectValue (__id, this);
				// GetObject takes over the local reference and returns a managed OHR_DATA_TYPE
				// wrapper, and a Java null in the field comes back as null.
				return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
			set {
				const string __id = "type.Lcom/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE;";
				// A null value yields IntPtr.Zero here, which stores Java null in the field, and
				// the local reference is freed in finally once the field holds its own reference.
				var native_value = global::Android.Runtime.JNIEnv.ToLocalJniHandle (value);
			try {
				_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
			}
		}
		}

		/// <summary>
		/// The runtime uses this constructor to wrap an instance that already exists in Java, such
		/// as a RenridorOhrData delivered from the SDK. Removing it breaks that wrapping.
		/// </summary>
		protected RenridorOhrData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData']/constructor[@name='RenridorOhrData' and count(parameter)=3 and parameter[1][@type='java.util.List&lt;com.renridor.sdk.api.model.RenridorOhrData.RenridorOhrSample&gt;'] and parameter[2][@type='com.renridor.sdk.api.model.RenridorOhrData.OHR_DATA_TYPE'] and parameter[3][@type='long']]"
		[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;Lcom/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE;J)V", "")]
		public unsafe RenridorOhrData (global::System.Collections.Generic.IList<global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.RenridorOhrSample>? samples, global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE? type, long timeStamp)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// When Java itself created the object and is activating a managed subclass, Handle is
			// already set, and returning here avoids allocating a second Java object for the same
			// peer.
			if (Handle != IntPtr.Zero)
				return;

			// This constructor owns the local reference for the list and frees it in finally,
			// whether or not the Java constructor throws.
			var native_samples = global::Android.Runtime.JavaList<global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.RenridorOhrSample>.ToLocalJniHandle (samples);
			try {
				var __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_samples);
				// A null type is passed as Java null rather than failing in managed code, and
				// whether null is accepted is decided by the Java constructor.
				__args [1] = new JniArgumentValue (type == null ? IntPtr.Zero : ((global::Java.Lang.Object) type).Handle);
				// Slot positions must match the descriptor order: List in slot 0, OHR_DATA_TYPE in
				// slot 1 and long in slot 2.
				__args [2] = new JniArgumentValue (timeStamp);
				// StartCreateInstance allocates the Java object for GetType(), so a managed
				// subclass gets its own Java class rather than plain RenridorOhrData.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;Lcom/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE;J)V", GetType (), __args);
				// SetHandle takes ownership of the local reference from StartCreateInstance, so it
				// is not deleted here. Binding the peer before the Java constructor runs means
				// calls back into managed overrides during construction find this object.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor on the object allocated above, using the same
				// descriptor and arguments, and if it throws, the finally block still releases
				// native_samples.
				_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;Lcom/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE;J)V", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_samples);
				// __args holds only raw handles, which do not keep the managed wrappers reachable,
				// so KeepAlive stops samples and type from being collected, and their Java objects
				// released, before the JNI calls finish.
				global::System.GC.KeepAlive (samples);
				global::System.GC.KeepAlive (type);
			}
		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData.OHR_DATA_TYPE']"
		[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE", DoNotGenerateAcw=true)]
		public sealed partial class OHR_DATA_TYPE : global::Java.Lang.Enum {
			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData.OHR_DATA_TYPE']/field[@name='PPG3_AMBIENT1']"
			[global::Android.Runtime.Register ("PPG3_AMBIENT1")]
			public static global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE Ppg3Ambient1 {
				get {
					// Each read fetches the static field over JNI again, so code that tests the
					// value repeatedly can keep the result in a local.
					const string __id = "PPG3_AMBIENT1.Lcom/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData.OHR_DATA_TYPE']/field[@name='UNKNOWN']"
			[global::Android.Runtime.Register ("UNKNOWN")]
			public static global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE Unknown {
				get {
					// Like Ppg3Ambient1, this performs a fresh JNI static field read on every
					// access.
					const string __id = "UNKNOWN.Lcom/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE;";
					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE> (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

			internal static IntPtr class_ref {
				get {
					// Resolves through this enum's own _members rather than the outer class's, so
					// it yields the handle of the nested Java class.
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
				// As in the outer class, these tie the runtime to the nested Java enum rather than
				// to java.lang.Enum.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Keyed on the nested class name written with $, and all static field and method
			/// lookups in this enum resolve against this table.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE", typeof (global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE));

			/// <summary>
			/// Internal because Java enum constants cannot be created from managed code. Instances
			/// come only from wrapping values Java already holds, through the properties, ValueOf
			/// and Values.
			/// </summary>
			internal OHR_DATA_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData.OHR_DATA_TYPE']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE;", "")]
			public static unsafe global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE? ValueOf (string? name)
			{
				// NewString makes a local Java string from name, and the finally block frees it
				// even when valueOf throws.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Java's enum valueOf matches the constant name exactly, case included.
					// "UNKNOWN" succeeds, while "Unknown" makes Java throw
					// IllegalArgumentException, which reaches the caller as a managed exception.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE;", __args);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData.OHR_DATA_TYPE']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE;", "")]
			public static unsafe global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE[]? Values ()
			{
				const string __id = "values.()[Lcom/renridor/sdk/api/model/RenridorOhrData$OHR_DATA_TYPE;";
				try {
					// values takes no arguments, so null is passed in place of an argument array,
					// and Java returns a new array of every constant in declaration order.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
					// GetArray takes over the local array reference and builds a managed
					// OHR_DATA_TYPE[] from its elements.
					return (global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE[]?) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.OHR_DATA_TYPE));
				} finally {
				}
			}

		}
		
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData.RenridorOhrSample']"
		[global::Android.Runtime.Register ("com/renridor/sdk/api/model/RenridorOhrData$RenridorOhrSample", DoNotGenerateAcw=true)]
		public partial class RenridorOhrSample : global::Java.Lang.Object {

			internal static IntPtr class_ref {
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
			/// Keyed on RenridorOhrData$RenridorOhrSample, so lookups here resolve against the
			/// nested class and never against the outer class's fields.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members =
				new global::Android.Runtime.XAPeerMembers ("com/renridor/sdk/api/model/RenridorOhrData$RenridorOhrSample", typeof (global::Com.Renridor.Sdk.Api.Model.RenridorOhrData.RenridorOhrSample));

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData.RenridorOhrSample']/field[@name='channelSamples']"
			[global::Android.Runtime.Register ("channelSamples")]
			public global::System.Collections.IList ChannelSamples {
				get {
					// The constructor's parameter is IList<Java.Lang.Integer>, but the field
					// descriptor is a raw List, so no element type is enforced when this list is
					// read or replaced.
					const string __id = "channelSamples.Ljava/util/List;";
					var __v = _members.InstanceFields.GetObjectValue (__id, this);
					return global::Android.Runtime.JavaList.FromJniHandle (__v.Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					const string __id = "channelSamples.Ljava/util/List;";
					// The setter owns this local reference and releases it in finally once the
					// field stores its own reference.
					var native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
				try {
					_members.InstanceFields.SetValue (__id, this, new global::Java.Interop.JniObjectReference (native_value));
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_value);
				}
			}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData.RenridorOhrSample']/field[@name='status']"
			[global::Android.Runtime.Register ("status")]
			public long Status {
				get {
					// J marks a Java long, and the value passes through as it is, with no
					// interpretation here.
					const string __id = "status.J";
					return _members.InstanceFields.GetInt64Value (__id, this);
				}
				set {
					const string __id = "status.J";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			protected RenridorOhrSample (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.sdk.api.model']/class[@name='RenridorOhrData.RenridorOhrSample']/constructor[@name='RenridorOhrSample' and count(parameter)=2 and parameter[1][@type='java.util.List&lt;java.lang.Integer&gt;'] and parameter[2][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/util/List;J)V", "")]
			public unsafe RenridorOhrSample (global::System.Collections.Generic.IList<global::Java.Lang.Integer>? channelSamples, long status)
				: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when Java has already bound a Java object to this managed
				// instance, as in RenridorOhrData.
				if (Handle != IntPtr.Zero)
					return;

				// Converted to a local reference that this constructor owns and deletes in
				// finally.
				var native_channelSamples = global::Android.Runtime.JavaList<global::Java.Lang.Integer>.ToLocalJniHandle (channelSamples);
				try {
					var __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_channelSamples);
					// The order must match "(Ljava/util/List;J)V": the list goes in slot 0 and the
					// long status in slot 1.
					__args [1] = new JniArgumentValue (status);
					// As in RenridorOhrData, allocation, binding the peer and running the Java
					// constructor must stay in this order.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/util/List;J)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// If the Java constructor throws, the finally block still frees
					// native_channelSamples.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/util/List;J)V", this, __args);
				} finally {
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_channelSamples);
					// Keeps the managed list reachable until the Java constructor has run, because
					// __args holds only its raw handle.
					global::System.GC.KeepAlive (channelSamples);
				}
			}

		}
		
	}
}
