/*
 * Wraps a Java channel-provider object so managed code can count free channels and acquire
 * channels or continuous scan controllers through JNI. Every member goes through the static
 * _members table, which resolves the Java class and the methods named by the name-plus-signature
 * strings passed to it. The IBinder constructor creates the Java object first. Each later call
 * packs its arguments into a stack array of JniArgumentValue, invokes the Java method on this
 * object's handle, and wraps any returned reference in a managed peer. The managed arguments stay
 * reachable until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel {
	/// <summary>
	/// Register maps this managed type to the Java class path. DoNotGenerateAcw means no Java
	/// callable wrapper is produced, since the Java class already exists. Because the class is
	/// sealed, no managed subclass can override the Java behaviour.
	/// </summary>
	[global::Android.Runtime.Register ("com/evralix/ant/channel/AntChannelProvider", DoNotGenerateAcw=true)]
	public sealed class AntChannelProvider : global::Java.Lang.Object {
		/// <summary>
		/// Per-type JNI member table shared by all instances. It holds the Java class reference and
		/// resolves constructors and instance methods by JNI signature, so the class path string
		/// must match the Java class exactly or the class cannot be found.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/AntChannelProvider", typeof (AntChannelProvider));

		/// <summary>
		/// Raw JNI handle of the Java class. The new modifier hides the inherited member of the
		/// same name, so code in this assembly gets this type's class rather than the base class's.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Points the inherited Java.Lang.Object machinery at this type's member table, so
		/// inherited operations resolve against this Java class.
		/// </summary>
		public override global::Java.Interop.JniPeerMembers JniPeerMembers => _members;

		/// <summary>
		/// ThresholdClass and ThresholdType name the Java class and managed type that mark this
		/// binding level. The runtime compares an instance's type against them when it decides how
		/// to dispatch calls.
		/// </summary>
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed side of the pair: the type recorded in _members, which is this class itself.
		/// </summary>
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java reference without creating a new Java object. The runtime uses
		/// this path when a Java-created provider must appear as a managed object, and transfer
		/// decides whether the wrapper takes over the given reference.
		/// </summary>
		internal AntChannelProvider (IntPtr javaReference, JniHandleOwnership transfer)
			: base (javaReference, transfer) {}


		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/constructor[@name='AntChannelProvider' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register (".ctor", "(Landroid/os/IBinder;)V", "")]
		public unsafe AntChannelProvider (global::Android.OS.IBinder binder)
			: base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// The base call leaves Handle at zero. A non-zero value here means this managed object
			// is already bound to a Java instance, so a second Java object must not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				// One argument slot on the stack, matching the single IBinder parameter in the
				// constructor signature. Stack memory needs no freeing and lives only for this
				// call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null binder goes to Java as a zero handle, which Java sees as null. A non-null
				// binder must be a Java.Lang.Object, because the cast throws InvalidCastException
				// for any other IBinder implementation.
				__args [0] = new JniArgumentValue ((binder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) binder).Handle);
				// First of two creation steps. It targets the runtime type from GetType, with the
				// signature selecting the IBinder constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/IBinder;)V", GetType (), __args);
				// Binds the new Java object to this wrapper. TransferLocalRef hands the local
				// reference over to the wrapper, so it is not released separately.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes the creation begun by StartCreateInstance, using the same signature
				// and arguments. Together the two steps yield a constructed Java object bound to
				// this wrapper.
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/IBinder;)V", this, __args);
			} finally {
				// Keeps the binder's managed wrapper reachable until the JNI calls finish, so a
				// collection cannot finalize it and release the handle copied into the argument
				// slot. The finally block runs even when construction throws.
				global::System.GC.KeepAlive (binder);
			}
		}

		/// <summary>
		/// The Java string constant is copied as a C# const, so its value is compiled into every
		/// assembly that uses it. Changing it here needs those callers rebuilt, and it must stay
		/// identical to the Java field it mirrors; the same holds for the two constants below.
		/// </summary>
		[Register ("ACTION_CHANNEL_PROVIDER_STATE_CHANGED")]
		public const string ActionChannelProviderStateChanged = (string) "com.evralix.ant.intent.action.CHANNEL_PROVIDER_STATE_CHANGED";
		// Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/field[@name='LEGACY_INTERFACE_IN_USE']"
		[Register ("LEGACY_INTERFACE_IN_USE")]
		public const string LegacyInterfaceInUse = (string) "com.evralix.ant.intent.extra.CHANNEL_PROVIDER_LEGACY_INTERFACE_IN_USE";

		// Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/field[@name='NEW_CHANNELS_AVAILABLE']"
		[Register ("NEW_CHANNELS_AVAILABLE")]
		public const string NewChannelsAvailable = (string) "com.evralix.ant.intent.extra.CHANNEL_PROVIDER_NEW_CHANNELS_AVAILABLE";

		/// <summary>
		/// Read-only property over a parameterless Java boolean method. Each read makes a fresh JNI
		/// call rather than returning a stored value.
		/// </summary>
		public unsafe bool IsLegacyInterfaceInUse {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='isLegacyInterfaceInUse' and count(parameter)=0]"
			[Register ("isLegacyInterfaceInUse", "()Z", "")]
			get {
				// A null argument pointer is passed because the Java method takes no parameters.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isLegacyInterfaceInUse.()Z", this, null);
			}
		}

		/// <summary>
		/// Parameterless form of the channel count. GetNumChannelsAvailable below calls the Java
		/// overload of the same name that takes a Capabilities filter; the two are told apart only
		/// by signature string.
		/// </summary>
		public unsafe int NumChannelsAvailable {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='getNumChannelsAvailable' and count(parameter)=0]"
			[Register ("getNumChannelsAvailable", "()I", "")]
			get {
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getNumChannelsAvailable.()I", this, null);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='acquireChannel' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.PredefinedNetwork']]"
		[Register ("acquireChannel", "(Landroid/content/Context;Lcom/evralix/ant/channel/PredefinedNetwork;)Lcom/evralix/ant/channel/AntChannel;", "")]
		public unsafe global::Com.Evralix.Ant.Channel.AntChannel AcquireChannel (global::Android.Content.Context context, global::Com.Evralix.Ant.Channel.PredefinedNetwork network)
		{
			// Every acquire method below follows this same pattern: stack argument slots, null
			// references sent as zero handles, one JNI call, then wrapping of the returned
			// reference.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((network == null) ? IntPtr.Zero : ((global::Java.Lang.Object) network).Handle);
				// InvokeAbstractObjectMethod dispatches through the Java object's own method
				// table, so the implementation of the object's Java class runs. A Java exception
				// thrown there surfaces as a managed exception at this point.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acquireChannel.(Landroid/content/Context;Lcom/evralix/ant/channel/PredefinedNetwork;)Lcom/evralix/ant/channel/AntChannel;", this, __args);
				// GetObject returns null when Java returns null. Otherwise it returns a managed
				// AntChannel peer that takes over the returned local reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Both wrappers stay reachable until after the call, even when it throws, so their
				// handles remain valid while Java uses them.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (network);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='acquireChannel' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.PredefinedNetwork'] and parameter[3][@type='com.evralix.ant.channel.Capabilities']]"
		[Register ("acquireChannel", "(Landroid/content/Context;Lcom/evralix/ant/channel/PredefinedNetwork;Lcom/evralix/ant/channel/Capabilities;)Lcom/evralix/ant/channel/AntChannel;", "")]
		public unsafe global::Com.Evralix.Ant.Channel.AntChannel AcquireChannel (global::Android.Content.Context context, global::Com.Evralix.Ant.Channel.PredefinedNetwork network, global::Com.Evralix.Ant.Channel.Capabilities requiredCapabilities)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((network == null) ? IntPtr.Zero : ((global::Java.Lang.Object) network).Handle);
				// requiredCapabilities is read through Handle without a cast, because its declared
				// type already exposes Handle.
				__args [2] = new JniArgumentValue ((requiredCapabilities == null) ? IntPtr.Zero : requiredCapabilities.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acquireChannel.(Landroid/content/Context;Lcom/evralix/ant/channel/PredefinedNetwork;Lcom/evralix/ant/channel/Capabilities;)Lcom/evralix/ant/channel/AntChannel;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (network);
				global::System.GC.KeepAlive (requiredCapabilities);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='acquireChannel' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.PredefinedNetwork'] and parameter[3][@type='com.evralix.ant.channel.Capabilities'] and parameter[4][@type='com.evralix.ant.channel.Capabilities']]"
		[Register ("acquireChannel", "(Landroid/content/Context;Lcom/evralix/ant/channel/PredefinedNetwork;Lcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;)Lcom/evralix/ant/channel/AntChannel;", "")]
		public unsafe global::Com.Evralix.Ant.Channel.AntChannel AcquireChannel (global::Android.Content.Context context, global::Com.Evralix.Ant.Channel.PredefinedNetwork network, global::Com.Evralix.Ant.Channel.Capabilities requiredCapabilities, global::Com.Evralix.Ant.Channel.Capabilities desiredCapabilities)
		{
			// Four-argument overload. Desired capabilities follow required ones in the Java
			// signature, and a null in either goes to Java as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((network == null) ? IntPtr.Zero : ((global::Java.Lang.Object) network).Handle);
				__args [2] = new JniArgumentValue ((requiredCapabilities == null) ? IntPtr.Zero : requiredCapabilities.Handle);
				// Slot 3 carries the desired capabilities. Slots are matched to JNI parameters by
				// position only, so the order must follow the signature string.
				__args [3] = new JniArgumentValue ((desiredCapabilities == null) ? IntPtr.Zero : desiredCapabilities.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acquireChannel.(Landroid/content/Context;Lcom/evralix/ant/channel/PredefinedNetwork;Lcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;)Lcom/evralix/ant/channel/AntChannel;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (network);
				global::System.GC.KeepAlive (requiredCapabilities);
				global::System.GC.KeepAlive (desiredCapabilities);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='acquireChannelFromAdapter' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.AdapterInfo'] and parameter[3][@type='com.evralix.ant.channel.PredefinedNetwork']]"
		[Register ("acquireChannelFromAdapter", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/PredefinedNetwork;)Lcom/evralix/ant/channel/AntChannel;", "")]
		public unsafe global::Com.Evralix.Ant.Channel.AntChannel AcquireChannelFromAdapter (global::Android.Content.Context context, global::Com.Evralix.Ant.Channel.AdapterInfo adapter, global::Com.Evralix.Ant.Channel.PredefinedNetwork network)
		{
			// Adapter-specific variant. The argument order context, adapter, network must match
			// the signature string, because each slot binds to a JNI parameter purely by index.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// The adapter's handle fills slot 1; a null adapter goes to Java as null.
				__args [1] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Com.Evralix.Ant.Channel.AdapterInfo) adapter).Handle);
				__args [2] = new JniArgumentValue ((network == null) ? IntPtr.Zero : ((global::Java.Lang.Object) network).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acquireChannelFromAdapter.(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/PredefinedNetwork;)Lcom/evralix/ant/channel/AntChannel;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (adapter);
				global::System.GC.KeepAlive (network);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='acquireChannelOnPrivateNetwork' and count(parameter)=2 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.NetworkKey']]"
		[Register ("acquireChannelOnPrivateNetwork", "(Landroid/content/Context;Lcom/evralix/ant/channel/NetworkKey;)Lcom/evralix/ant/channel/AntChannel;", "")]
		public unsafe global::Com.Evralix.Ant.Channel.AntChannel AcquireChannelOnPrivateNetwork (global::Android.Content.Context context, global::Com.Evralix.Ant.Channel.NetworkKey privateNetworkKey)
		{
			// Private-network variant: a NetworkKey wrapper's handle takes the place of the
			// predefined network in slot 1.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((privateNetworkKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateNetworkKey).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acquireChannelOnPrivateNetwork.(Landroid/content/Context;Lcom/evralix/ant/channel/NetworkKey;)Lcom/evralix/ant/channel/AntChannel;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (privateNetworkKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='acquireChannelOnPrivateNetwork' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.NetworkKey'] and parameter[3][@type='com.evralix.ant.channel.Capabilities']]"
		[Register ("acquireChannelOnPrivateNetwork", "(Landroid/content/Context;Lcom/evralix/ant/channel/NetworkKey;Lcom/evralix/ant/channel/Capabilities;)Lcom/evralix/ant/channel/AntChannel;", "")]
		public unsafe global::Com.Evralix.Ant.Channel.AntChannel AcquireChannelOnPrivateNetwork (global::Android.Content.Context context, global::Com.Evralix.Ant.Channel.NetworkKey privateNetworkKey, global::Com.Evralix.Ant.Channel.Capabilities requiredCapapbilities)
		{
			// Three-argument private-network overload. A null capabilities argument reaches Java
			// as null.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((privateNetworkKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateNetworkKey).Handle);
				__args [2] = new JniArgumentValue ((requiredCapapbilities == null) ? IntPtr.Zero : requiredCapapbilities.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acquireChannelOnPrivateNetwork.(Landroid/content/Context;Lcom/evralix/ant/channel/NetworkKey;Lcom/evralix/ant/channel/Capabilities;)Lcom/evralix/ant/channel/AntChannel;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (privateNetworkKey);
				global::System.GC.KeepAlive (requiredCapapbilities);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='acquireChannelOnPrivateNetwork' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.NetworkKey'] and parameter[3][@type='com.evralix.ant.channel.Capabilities'] and parameter[4][@type='com.evralix.ant.channel.Capabilities']]"
		[Register ("acquireChannelOnPrivateNetwork", "(Landroid/content/Context;Lcom/evralix/ant/channel/NetworkKey;Lcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;)Lcom/evralix/ant/channel/AntChannel;", "")]
		public unsafe global::Com.Evralix.Ant.Channel.AntChannel AcquireChannelOnPrivateNetwork (global::Android.Content.Context context, global::Com.Evralix.Ant.Channel.NetworkKey privateNetworkKey, global::Com.Evralix.Ant.Channel.Capabilities requiredCapabilities, global::Com.Evralix.Ant.Channel.Capabilities desiredCapabilities)
		{
			// Four-argument private-network overload. As in the predefined-network version,
			// required capabilities occupy slot 2 and desired capabilities slot 3.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((privateNetworkKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateNetworkKey).Handle);
				__args [2] = new JniArgumentValue ((requiredCapabilities == null) ? IntPtr.Zero : requiredCapabilities.Handle);
				__args [3] = new JniArgumentValue ((desiredCapabilities == null) ? IntPtr.Zero : desiredCapabilities.Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acquireChannelOnPrivateNetwork.(Landroid/content/Context;Lcom/evralix/ant/channel/NetworkKey;Lcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;)Lcom/evralix/ant/channel/AntChannel;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (privateNetworkKey);
				global::System.GC.KeepAlive (requiredCapabilities);
				global::System.GC.KeepAlive (desiredCapabilities);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='acquireChannelOnPrivateNetworkFromAdapter' and count(parameter)=3 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.AdapterInfo'] and parameter[3][@type='com.evralix.ant.channel.NetworkKey']]"
		[Register ("acquireChannelOnPrivateNetworkFromAdapter", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/NetworkKey;)Lcom/evralix/ant/channel/AntChannel;", "")]
		public unsafe global::Com.Evralix.Ant.Channel.AntChannel AcquireChannelOnPrivateNetworkFromAdapter (global::Android.Content.Context context, global::Com.Evralix.Ant.Channel.AdapterInfo adapter, global::Com.Evralix.Ant.Channel.NetworkKey privateNetworkKey)
		{
			// Combines an explicit adapter with a private network key. The result is wrapped as
			// AntChannel exactly as in the other acquire methods.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Com.Evralix.Ant.Channel.AdapterInfo) adapter).Handle);
				__args [2] = new JniArgumentValue ((privateNetworkKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateNetworkKey).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acquireChannelOnPrivateNetworkFromAdapter.(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/NetworkKey;)Lcom/evralix/ant/channel/AntChannel;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntChannel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (adapter);
				global::System.GC.KeepAlive (privateNetworkKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='acquireContinuousScanController' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.AdapterInfo'] and parameter[3][@type='com.evralix.ant.channel.NetworkKey'] and parameter[4][@type='boolean']]"
		[Register ("acquireContinuousScanController", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/NetworkKey;Z)Lcom/evralix/ant/channel/AntContinuousScanController;", "")]
		public unsafe global::Com.Evralix.Ant.Channel.AntContinuousScanController AcquireContinuousScanController (global::Android.Content.Context context, global::Com.Evralix.Ant.Channel.AdapterInfo adapter, global::Com.Evralix.Ant.Channel.NetworkKey networkKey, bool disableRxOnlyMode)
		{
			// Returns an AntContinuousScanController rather than a channel. The two
			// AcquireContinuousScanController overloads differ only in whether slot 2 carries a
			// NetworkKey or a PredefinedNetwork, and the signature string selects the matching
			// Java method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Com.Evralix.Ant.Channel.AdapterInfo) adapter).Handle);
				__args [2] = new JniArgumentValue ((networkKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkKey).Handle);
				// The bool is copied into the slot by value, so it needs no handle and no
				// KeepAlive in the finally block.
				__args [3] = new JniArgumentValue (disableRxOnlyMode);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acquireContinuousScanController.(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/NetworkKey;Z)Lcom/evralix/ant/channel/AntContinuousScanController;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntContinuousScanController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (adapter);
				global::System.GC.KeepAlive (networkKey);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='acquireContinuousScanController' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.AdapterInfo'] and parameter[3][@type='com.evralix.ant.channel.PredefinedNetwork'] and parameter[4][@type='boolean']]"
		[Register ("acquireContinuousScanController", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/PredefinedNetwork;Z)Lcom/evralix/ant/channel/AntContinuousScanController;", "")]
		public unsafe global::Com.Evralix.Ant.Channel.AntContinuousScanController AcquireContinuousScanController (global::Android.Content.Context context, global::Com.Evralix.Ant.Channel.AdapterInfo adapter, global::Com.Evralix.Ant.Channel.PredefinedNetwork network, bool disableRxOnlyMode)
		{
			// Predefined-network form of the scan-controller acquisition. It follows the same slot
			// layout, with the boolean last.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((adapter == null) ? IntPtr.Zero : ((global::Com.Evralix.Ant.Channel.AdapterInfo) adapter).Handle);
				__args [2] = new JniArgumentValue ((network == null) ? IntPtr.Zero : ((global::Java.Lang.Object) network).Handle);
				__args [3] = new JniArgumentValue (disableRxOnlyMode);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("acquireContinuousScanController.(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/PredefinedNetwork;Z)Lcom/evralix/ant/channel/AntContinuousScanController;", this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntContinuousScanController> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the three reference arguments need KeepAlive; the boolean has no managed
				// wrapper to protect.
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (adapter);
				global::System.GC.KeepAlive (network);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='AntChannelProvider']/method[@name='getNumChannelsAvailable' and count(parameter)=1 and parameter[1][@type='com.evralix.ant.channel.Capabilities']]"
		[Register ("getNumChannelsAvailable", "(Lcom/evralix/ant/channel/Capabilities;)I", "")]
		public unsafe int GetNumChannelsAvailable (global::Com.Evralix.Ant.Channel.Capabilities caps)
		{
			// Passes the capabilities filter as the only argument and returns the Java int
			// directly, without any wrapping step.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((caps == null) ? IntPtr.Zero : caps.Handle);
				return _members.InstanceMethods.InvokeAbstractInt32Method ("getNumChannelsAvailable.(Lcom/evralix/ant/channel/Capabilities;)I", this, __args);
			} finally {
				// Runs after the return value is computed, so caps stays alive for the whole JNI
				// call.
				global::System.GC.KeepAlive (caps);
			}
		}

	}
}
