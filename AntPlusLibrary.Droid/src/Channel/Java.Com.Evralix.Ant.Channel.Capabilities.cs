/*
 * Wraps a Java parcelable capability set in two roles. It can be read from an existing Java object
 * through the has* and get* properties, or created empty with the public constructor and filled
 * through the Support* setters. Every member forwards to a Java method through the static _members
 * table and a "name.signature" key. All state lives in the Java object, and the managed side
 * caches nothing. HasCapabilities and NumberOfCapabilities pass a second Capabilities object to
 * Java, which computes the answer. DescribeContents, WriteToParcel and Creator complete the
 * IParcelable contract.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel
{
	/// <summary>
	/// Binds com/evralix/ant/channel/Capabilities. Unlike BurstState it has a public constructor, so
	/// managed code can build a desired set with the Support* setters and pass it to
	/// HasCapabilities or NumberOfCapabilities.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute ("com/evralix/ant/channel/Capabilities", DoNotGenerateAcw=true)]
	public sealed unsafe class Capabilities : global::Java.Lang.Object, global::Android.OS.IParcelable
	{
		[global::Android.Runtime.RegisterAttribute ("CREATOR")]
		public static global::Android.OS.IParcelableCreator? Creator {
			get {
				// Reads the Java static field on each access. The wrapper that is returned takes
				// ownership of the local reference.
				return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator> (_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, global::Android.Runtime.JniHandleOwnership.TransferLocalRef);
			}
		}

		internal static new nint class_ref {
			get {
				// The new modifier hides the inherited class_ref, so this type reports its own
				// Java class handle.
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051: Remove unused member", Justification = "<Pending>"), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get {
				// The Java.Lang.Object base uses this table for its own JNI calls. Returning
				// _members makes those calls resolve against this Java class.
				return _members;
			}
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051: Remove unused member", Justification = "<Pending>"), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// ThresholdClass and ThresholdType tell the base which Java class and which managed
			// type this binding level corresponds to.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("CodeQuality", "IDE0051: Remove unused member", Justification = "<Pending>"), global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Created once and shared by all instances. Every key string below is resolved against the
		/// Java class named here.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/Capabilities", typeof (Capabilities));


		/// <summary>
		/// Wraps an existing Java reference without running a Java constructor. The has* getters
		/// are used this way on objects that Java code returns.
		/// </summary>
		internal Capabilities (nint javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/constructor[@name='Capabilities' and count(parameter)=0]"
		[global::Android.Runtime.Register (".ctor", "()V", "")]
		public unsafe Capabilities () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// If the base constructor already attached a Java handle, the Java object exists.
			// Creating another one would leave one of the two without a managed peer, so the
			// constructor returns early.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// Creation is split into StartCreateInstance, SetHandle and FinishCreateInstance.
				// This lets the new Java object be bound to this peer before construction
				// completes, so the three calls must stay in this order.
				JniObjectReference o = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
				// With TransferLocalRef, the peer takes over the local reference returned by
				// StartCreateInstance. It must not be deleted separately.
				SetHandle (o.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
			} finally {
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='hasBackgroundScanning' and count(parameter)=0]"
		public bool HasBackgroundScanning {
			[global::Android.Runtime.Register ("hasBackgroundScanning", "()Z", "")]
			get {
				// Each has* getter makes a fresh JNI call and caches nothing. Two reads may differ
				// if the Java object is changed in between.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasBackgroundScanning.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='hasEventBuffering' and count(parameter)=0]"
		public bool HasEventBuffering {
			[global::Android.Runtime.Register ("hasEventBuffering", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasEventBuffering.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='hasExtendedAssign' and count(parameter)=0]"
		public bool HasExtendedAssign {
			[global::Android.Runtime.Register ("hasExtendedAssign", "()Z", "")]
			get {
				// The Java method name and the "()Z" signature in the key must both match the Java
				// declaration. A mismatch only shows up when the property is read.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasExtendedAssign.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='hasFastChannelInitiation' and count(parameter)=0]"
		public bool HasFastChannelInitiation {
			[global::Android.Runtime.Register ("hasFastChannelInitiation", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasFastChannelInitiation.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='hasFrequencyAgility' and count(parameter)=0]"
		public bool HasFrequencyAgility {
			[global::Android.Runtime.Register ("hasFrequencyAgility", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasFrequencyAgility.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='hasRssi' and count(parameter)=0]"
		public bool HasRssi {
			[global::Android.Runtime.Register ("hasRssi", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasRssi.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='hasRxMessageTimestamp' and count(parameter)=0]"
		public bool HasRxMessageTimestamp {
			[global::Android.Runtime.Register ("hasRxMessageTimestamp", "()Z", "")]
			get {
				// Like the other has* getters, this returns only what the Java object reports. No
				// managed logic combines or checks the flags.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasRxMessageTimestamp.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='hasSearchPriority' and count(parameter)=0]"
		public bool HasSearchPriority {
			[global::Android.Runtime.Register ("hasSearchPriority", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasSearchPriority.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='hasSearchUplinkOptimization' and count(parameter)=0]"
		public bool HasSearchUplinkOptimization {
			[global::Android.Runtime.Register ("hasSearchUplinkOptimization", "()Z", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasSearchUplinkOptimization.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='hasWildcardIdList' and count(parameter)=0]"
		public bool HasWildcardIdList {
			[global::Android.Runtime.Register ("hasWildcardIdList", "()Z", "")]
			get {
				// Last of the boolean getters. Each one uses the same pattern, and only the Java
				// method name in the key differs.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("hasWildcardIdList.()Z", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='getMaxOutputPowerLevelSetting' and count(parameter)=0]"
		public int MaxOutputPowerLevelSetting {
			[global::Android.Runtime.Register ("getMaxOutputPowerLevelSetting", "()I", "")]
			get {
				// The setting is returned as the raw Java int, and no range is checked on the
				// managed side.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getMaxOutputPowerLevelSetting.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='getRfFrequencyMax' and count(parameter)=0]"
		public int RfFrequencyMax {
			[global::Android.Runtime.Register ("getRfFrequencyMax", "()I", "")]
			get {
				// The minimum and maximum come from separate Java calls. Reading both takes two
				// JNI round trips, and nothing checks here that the minimum is not above the
				// maximum.
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getRfFrequencyMax.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='getRfFrequencyMin' and count(parameter)=0]"
		public int RfFrequencyMin {
			[global::Android.Runtime.Register ("getRfFrequencyMin", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getRfFrequencyMin.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='describeContents' and count(parameter)=0]"
		[global::Android.Runtime.Register ("describeContents", "()I", "")]
		public int DescribeContents ()
		{
			// Returns whatever the Java object reports for describeContents.
			return _members.InstanceMethods.InvokeAbstractInt32Method ("describeContents.()I", this, null);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='hasCapabilities' and count(parameter)=1 and parameter[1][@type='com.evralix.ant.channel.Capabilities']]"
		[global::Android.Runtime.Register ("hasCapabilities", "(Lcom/evralix/ant/channel/Capabilities;)Z", "")]
		public unsafe bool HasCapabilities (global::Com.Evralix.Ant.Channel.Capabilities? desiredCapabilities)
		{
			const string __id = "hasCapabilities.(Lcom/evralix/ant/channel/Capabilities;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null argument becomes Java null. The value hasCapabilities then returns, or
				// whether it throws, is decided by the Java method.
				__args [0] = new JniArgumentValue ((desiredCapabilities == null) ? IntPtr.Zero : ((global::Java.Lang.Object) desiredCapabilities).Handle);
				// Both the receiver and the argument are Java objects, so the whole comparison
				// runs in Java and only the boolean result crosses back.
				var __rm = _members.InstanceMethods.InvokeAbstractBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Keeps desiredCapabilities alive until the call returns, so its handle stays
				// valid while Java reads it.
				global::System.GC.KeepAlive (desiredCapabilities);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='numberOfCapabilities' and count(parameter)=1 and parameter[1][@type='com.evralix.ant.channel.Capabilities']]"
		[global::Android.Runtime.Register ("numberOfCapabilities", "(Lcom/evralix/ant/channel/Capabilities;)I", "")]
		public unsafe int NumberOfCapabilities (global::Com.Evralix.Ant.Channel.Capabilities? desiredCapabilities)
		{
			const string __id = "numberOfCapabilities.(Lcom/evralix/ant/channel/Capabilities;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// Marshals the argument the same way as HasCapabilities: a null argument becomes a
				// zero handle, which Java receives as null.
				__args [0] = new JniArgumentValue ((desiredCapabilities == null) ? IntPtr.Zero : ((global::Java.Lang.Object) desiredCapabilities).Handle);
				// Same call pattern as HasCapabilities, but the "I" return type gives back a Java
				// int counted on the Java side.
				var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// The KeepAlive sits in finally, so the argument stays reachable even if the Java
				// call throws.
				global::System.GC.KeepAlive (desiredCapabilities);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='supportBackgroundScanning' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("supportBackgroundScanning", "(Z)V", "")]
		public unsafe void SupportBackgroundScanning (bool value)
		{
			const string __id = "supportBackgroundScanning.(Z)V";
			// A one-element stack buffer is enough for the single bool argument. No managed object
			// is passed, so unlike HasCapabilities there is no try/finally with GC.KeepAlive.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool is packed as a JNI boolean, matching the "(Z)" in the signature.
			__args [0] = new JniArgumentValue (value);
			// Returns nothing. Any change is made inside the Java object, which holds all the
			// state.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='supportEventBuffering' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("supportEventBuffering", "(Z)V", "")]
		public unsafe void SupportEventBuffering (bool value)
		{
			const string __id = "supportEventBuffering.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Same one-argument pattern as SupportBackgroundScanning. Only the "name.(Z)V" key
			// differs.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='supportFastChannelInitiation' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("supportFastChannelInitiation", "(Z)V", "")]
		public unsafe void SupportFastChannelInitiation (bool value)
		{
			const string __id = "supportFastChannelInitiation.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Only the key string ties this method to its Java counterpart. If the key is renamed
			// without matching Java, the call fails when it is made.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='supportFrequencyAgility' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("supportFrequencyAgility", "(Z)V", "")]
		public unsafe void SupportFrequencyAgility (bool value)
		{
			const string __id = "supportFrequencyAgility.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='supportRssi' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("supportRssi", "(Z)V", "")]
		public unsafe void SupportRssi (bool value)
		{
			const string __id = "supportRssi.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Forwards the flag to Java unchanged. The wrapper does not check whether the device
			// reports this capability.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='supportRxMessageTimestamp' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("supportRxMessageTimestamp", "(Z)V", "")]
		public unsafe void SupportRxMessageTimestamp (bool value)
		{
			const string __id = "supportRxMessageTimestamp.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='supportSearchPriority' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("supportSearchPriority", "(Z)V", "")]
		public unsafe void SupportSearchPriority (bool value)
		{
			const string __id = "supportSearchPriority.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Every setter can be called in any order and any number of times. Each call is a
			// separate JNI invocation on the same Java object.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='supportSearchUplinkOptimization' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("supportSearchUplinkOptimization", "(Z)V", "")]
		public unsafe void SupportSearchUplinkOptimization (bool value)
		{
			const string __id = "supportSearchUplinkOptimization.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='supportWildcardIdList' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("supportWildcardIdList", "(Z)V", "")]
		public unsafe void SupportWildcardIdList (bool value)
		{
			const string __id = "supportWildcardIdList.(Z)V";
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (value);
			// Last of the Support* setters. They all share this forwarding pattern, and none of
			// them returns a value.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='Capabilities']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
		public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
		{
			const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null Parcel is sent as Java null. The Java method decides how to handle it.
				__args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
				// The flags enum is sent as its underlying int.
				__args [1] = new JniArgumentValue ((int) flags);
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// Keeps dest reachable until the JNI call returns, so its handle is not released
				// during the call.
				global::System.GC.KeepAlive (dest);
			}
		}

	}
}
