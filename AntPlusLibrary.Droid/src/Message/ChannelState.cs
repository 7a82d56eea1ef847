/*
 * Binds the Java enum com/evralix/ant/message/ChannelState, exposing its five constants (ASSIGNED,
 * INVALID, SEARCHING, TRACKING and UNASSIGNED) as static properties. It also exposes the enum
 * lookups valueOf and values, and maps between constants and ints through getRawValue and create.
 * Every access goes to Java through _members, and no constant is stored in a C# field. The class
 * is sealed and its constructor is internal, so instances only come from wrapping Java objects.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelState']"
	[global::Android.Runtime.Register ("com/evralix/ant/message/ChannelState", DoNotGenerateAcw=true)]
	public sealed unsafe class ChannelState : global::Java.Lang.Enum {
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/ChannelState", typeof (ChannelState));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Only wraps references Java returns; C# code cannot construct a ChannelState.
		/// </summary>
		internal ChannelState (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelState']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/evralix/ant/message/ChannelState;", "")]
		public static unsafe global::Com.Evralix.Ant.Message.ChannelState ValueOf (string name)
		{
			const string __id = "valueOf.(Ljava/lang/String;)Lcom/evralix/ant/message/ChannelState;";
			// The name is converted to a Java string, which is released in the finally block
			// whether or not valueOf throws.
			IntPtr native_name = JNIEnv.NewString (name);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_name);
				// Java's enum valueOf rejects any name that does not exactly match a constant, and
				// that error reaches C# as an exception.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// TransferLocalRef hands the returned local reference to GetObject, which frees it
				// once it has the managed wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				JNIEnv.DeleteLocalRef (native_name);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelState']/method[@name='values' and count(parameter)=0]"
		[global::Android.Runtime.Register ("values", "()[Lcom/evralix/ant/message/ChannelState;", "")]
		public static unsafe global::Com.Evralix.Ant.Message.ChannelState[] Values ()
		{
			const string __id = "values.()[Lcom/evralix/ant/message/ChannelState;";
			try {
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// The Java array is converted element by element into a new managed ChannelState
				// array.
				return (global::Com.Evralix.Ant.Message.ChannelState[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evralix.Ant.Message.ChannelState));
			} finally {
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelState']/field[@name='ASSIGNED']"
		[global::Android.Runtime.Register ("ASSIGNED")]
		public static global::Com.Evralix.Ant.Message.ChannelState Assigned {
			get {
				const string __id = "ASSIGNED.Lcom/evralix/ant/message/ChannelState;";

				// Each read looks up the static field in Java again and wraps the reference that
				// comes back.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelState']/field[@name='INVALID']"
		[global::Android.Runtime.Register ("INVALID")]
		public static global::Com.Evralix.Ant.Message.ChannelState Invalid {
			get {
				const string __id = "INVALID.Lcom/evralix/ant/message/ChannelState;";

				// Each read looks up the static field in Java again and wraps the reference that
				// comes back.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelState']/field[@name='SEARCHING']"
		[global::Android.Runtime.Register ("SEARCHING")]
		public static global::Com.Evralix.Ant.Message.ChannelState Searching {
			get {
				const string __id = "SEARCHING.Lcom/evralix/ant/message/ChannelState;";

				// Each read looks up the static field in Java again and wraps the reference that
				// comes back.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelState']/field[@name='TRACKING']"
		[global::Android.Runtime.Register ("TRACKING")]
		public static global::Com.Evralix.Ant.Message.ChannelState Tracking {
			get {
				const string __id = "TRACKING.Lcom/evralix/ant/message/ChannelState;";

				// Each read looks up the static field in Java again and wraps the reference that
				// comes back.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelState']/field[@name='UNASSIGNED']"
		[global::Android.Runtime.Register ("UNASSIGNED")]
		public static global::Com.Evralix.Ant.Message.ChannelState Unassigned {
			get {
				const string __id = "UNASSIGNED.Lcom/evralix/ant/message/ChannelState;";

				// Each read looks up the static field in Java again and wraps the reference that
				// comes back.
				var __v = _members.StaticFields.GetObjectValue (__id);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelState> (__v.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Returns the int that Java associates with this constant; Create goes the other way, from
		/// an int to a constant.
		/// </summary>
		public int RawValue {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelState']/method[@name='getRawValue' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getRawValue", "()I", "")]
			get {
				const string __id = "getRawValue.()I";
				try {
					// Dispatches on the Java object to run getRawValue; the mapping itself is
					// defined in Java.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelState']/method[@name='create' and count(parameter)=1 and parameter[1][@type='int']]"
		[global::Android.Runtime.Register ("create", "(I)Lcom/evralix/ant/message/ChannelState;", "")]
		public static unsafe global::Com.Evralix.Ant.Message.ChannelState Create (int rawValue)
		{
			// Which constant an int maps to, and what happens for an int that matches none, is
			// decided by the Java create method this calls.
			const string __id = "create.(I)Lcom/evralix/ant/message/ChannelState;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (rawValue);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelState> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
			}
		}
	}
}
