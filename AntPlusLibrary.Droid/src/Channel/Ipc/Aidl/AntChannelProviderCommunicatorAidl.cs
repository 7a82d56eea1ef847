/*
 * Lets managed code call a Java channel-provider class through JNI, and lets managed subclasses
 * override its methods when Java calls them. Every call goes through one shared JniPeerMembers
 * cache bound to the Java class name. Outbound wrappers pack arguments into a stack array of
 * JniArgumentValue, invoke the Java method by name and signature, and turn the returned local
 * reference into a managed peer, array or primitive. Inbound n_ methods work the other way: they
 * rebuild managed peers from raw handles and call the virtual member, so an override's result goes
 * back to Java. An instance gets its Java object either from the IBinder constructor or from an
 * existing handle given to the protected constructor.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel.Ipc.Aidl {

	/// <summary>
	/// Binds this type to the named Java class. DoNotGenerateAcw tells the Android build not to
	/// emit a Java callable wrapper for it, because this type binds to a Java class that exists on
	/// its own.
	/// </summary>
	[global::Android.Runtime.Register ("com/evralix/ant/channel/ipc/aidl/AntChannelProviderCommunicatorAidl", DoNotGenerateAcw=true)]
	public class AntChannelProviderCommunicatorAidl : global::Java.Lang.Object, global::Com.Evralix.Ant.Channel.Ipc.IAntChannelProviderCommunicator {
		
		/// <summary>
		/// One per-type cache of the Java class reference and of resolved method IDs. Every Invoke
		/// call and the IBinder constructor look up their JNI members here, so the class name
		/// string must match the Java class exactly or those lookups fail.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/ipc/aidl/AntChannelProviderCommunicatorAidl", typeof (AntChannelProviderCommunicatorAidl));

		/// <summary>
		/// Raw JNI class handle taken from the shared member cache, for code in this assembly that
		/// needs the jclass itself.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Gives the runtime this class's member cache, so base Java.Lang.Object operations resolve
		/// methods against this Java class and not a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report the Java class and managed type this binding
		/// declares. The runtime compares them with an instance's actual type when it dispatches
		/// calls and creates objects.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		/// <summary>
		/// Managed counterpart of ThresholdClass, taken from the same member cache so the two
		/// always describe the same binding.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used by the runtime to wrap a Java object that already exists, such as one returned from
		/// a JNI call. transfer says whether this peer takes over the given reference or only
		/// borrows it.
		/// </summary>
		protected AntChannelProviderCommunicatorAidl (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// String constants published under their Java field names through RegisterAttribute. They
		/// are const, so their values are copied into calling assemblies at build time, and
		/// changing one means rebuilding those callers too.
		/// </summary>
		[global::Android.Runtime.RegisterAttribute ("KEY_CONTINUOUS_SCAN_MODE_SUPPORTED")]
		public const string KeyContinuousScanModeSupported = (string) "com.evralix.channel.data.continuousscanmode";

		[global::Android.Runtime.RegisterAttribute ("KEY_DESIRED_ADAPTER")]
		public const string KeyDesiredAdapter = (string) "com.evralix.channel.data.adapterinfo";

		[global::Android.Runtime.RegisterAttribute ("KEY_DESIRED_CAPABILITIES")]
		public const string KeyDesiredCapabilities = (string) "com.evralix.channel.data.desiredcapabilities";

		[global::Android.Runtime.RegisterAttribute ("KEY_LIBRARY_VERSION_CODE")]
		public const string KeyLibraryVersionCode = (string) "com.evralix.channel.data.versioncode";

		[global::Android.Runtime.RegisterAttribute ("KEY_NETWORK_KEY")]
		public const string KeyNetworkKey = (string) "com.evralix.channel.data.networkkey";

		[global::Android.Runtime.RegisterAttribute ("KEY_PREDEFINED_NETWORK")]
		public const string KeyPredefinedNetwork = (string) "com.evralix.channel.data.predefinednetwork";

		[global::Android.Runtime.RegisterAttribute ("KEY_REQUIRED_CAPABILITIES")]
		public const string KeyRequiredCapabilities = (string) "com.evralix.channel.data.requiredcapabilities";

		// Metadata.xml XPath constructor reference: path="/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='AntChannelProviderCommunicatorAidl']/constructor[@name='AntChannelProviderCommunicatorAidl' and count(parameter)=1 and parameter[1][@type='android.os.IBinder']]"
		[Register (".ctor", "(Landroid/os/IBinder;)V", "")]
		public unsafe AntChannelProviderCommunicatorAidl (global::Android.OS.IBinder binder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A non-zero handle here means a Java-side construction already bound this peer, as
			// happens when Java creates a managed subclass. Creating a second Java object would be
			// wrong, so the method returns early.
			if (Handle != IntPtr.Zero)
				return;

			// The try/finally makes sure the binder stays reachable even if creating the object or
			// running its constructor throws.
			try {
				// One JNI argument slot on the stack for the binder. A null binder is sent as
				// IntPtr.Zero, which Java receives as null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((binder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) binder).Handle);
				// Allocates the Java object for the constructor signature that takes an IBinder.
				// GetType() is passed so that a managed subclass is created as its own Java type
				// and not as the base class.
				var __r = _members.InstanceMethods.StartCreateInstance ("(Landroid/os/IBinder;)V", GetType (), __args);
				// Adopts the returned local reference as this peer's handle. This has to happen
				// before FinishCreateInstance, which may invoke the constructor on this same
				// handle.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(Landroid/os/IBinder;)V", this, __args);
			} finally {
				// Keeps the managed binder wrapper alive until the JNI calls are done. Its raw
				// handle sits in the argument slot, and collecting the wrapper early could release
				// that handle.
				global::System.GC.KeepAlive (binder);
			}
		}

		/// <summary>
		/// Delegate that Java calls into when a managed subclass overrides isLegacyInterfaceInUse.
		/// It is built on first request and kept in a static, so it stays referenced while native
		/// code may call it.
		/// </summary>
		static Delegate cb_isLegacyInterfaceInUse;
#pragma warning disable 0169
		/// <summary>
		/// Named in the property's Register attribute. The runtime calls it while registering
		/// native methods for a managed subclass, to get the callback above.
		/// </summary>
		static Delegate GetIsLegacyInterfaceInUseHandler ()
		{
			if (cb_isLegacyInterfaceInUse == null)
				cb_isLegacyInterfaceInUse = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsLegacyInterfaceInUse);
			return cb_isLegacyInterfaceInUse;
		}

		/// <summary>
		/// Entry point from Java. It finds the managed peer for the calling object without taking
		/// ownership of the JNI reference, then reads the virtual property so that an override's
		/// value reaches Java.
		/// </summary>
		static bool n_IsLegacyInterfaceInUse (IntPtr jnienv, IntPtr native__this)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evralix.Ant.Channel.Ipc.Aidl.AntChannelProviderCommunicatorAidl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.IsLegacyInterfaceInUse;
		}
#pragma warning restore 0169

		public virtual unsafe bool IsLegacyInterfaceInUse {
			// Metadata.xml XPath method reference: path="/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='AntChannelProviderCommunicatorAidl']/method[@name='isLegacyInterfaceInUse' and count(parameter)=0]"
			[Register ("isLegacyInterfaceInUse", "()Z", "GetIsLegacyInterfaceInUseHandler")]
			get {
			// Name plus JNI signature, used as the key to look up and cache the Java method ID.
			// ()Z means the method takes no arguments and returns a boolean.
			const string __id = "isLegacyInterfaceInUse.()Z";

			try {


				// No argument array is passed because the signature takes none. The JNI boolean
				// comes back directly as a bool.
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			} finally {
			}
			}
		}

		/// <summary>
		/// Callback cache for the NetworkKey overload of acquireAllChannelsForContinuousScan. It is
		/// kept apart from the int overload's cache because the two overloads have different JNI
		/// signatures.
		/// </summary>
		static Delegate cb_acquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_;
#pragma warning disable 0169
		/// <summary>
		/// Returns the same delegate on every call after the first, so registration for a subclass
		/// binds one stable function pointer.
		/// </summary>
		static Delegate GetAcquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_Handler ()
		{
			if (cb_acquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_ == null)
				cb_acquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_AcquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_);
			return cb_acquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Java-to-managed entry for the NetworkKey overload. Each handle argument is turned back
		/// into a managed peer, and a zero handle becomes null, before the virtual overload is
		/// called.
		/// </summary>
		static IntPtr n_AcquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_adapterInfo, IntPtr native_networkKey, IntPtr native_error)
		{
			// DoNotTransfer is used for every argument because the JNI caller owns these local
			// references; a peer must not release them.
			var __this = global::Java.Lang.Object.GetObject<Com.Evralix.Ant.Channel.Ipc.Aidl.AntChannelProviderCommunicatorAidl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Evralix.Ant.Channel.AdapterInfo? adapterInfo = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AdapterInfo> (native_adapterInfo, JniHandleOwnership.DoNotTransfer);
			global::Com.Evralix.Ant.Channel.NetworkKey? networkKey = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.NetworkKey> (native_networkKey, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? error = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_error, JniHandleOwnership.DoNotTransfer);
			// JNIEnv.NewArray copies the managed result into a new Java array, and its handle
			// becomes the native return value.
			var __ret = JNIEnv.NewArray (__this.AcquireAllChannelsForContinuousScan (context, adapterInfo, networkKey, error));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='AntChannelProviderCommunicatorAidl']/method[@name='acquireAllChannelsForContinuousScan' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.AdapterInfo'] and parameter[3][@type='com.evralix.ant.channel.NetworkKey'] and parameter[4][@type='android.os.Bundle']]"
		[Register ("acquireAllChannelsForContinuousScan", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/NetworkKey;Landroid/os/Bundle;)[Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator[]? AcquireAllChannelsForContinuousScan (global::Android.Content.Context? context, global::Com.Evralix.Ant.Channel.AdapterInfo? adapterInfo, global::Com.Evralix.Ant.Channel.NetworkKey networkKey, global::Android.OS.Bundle? error)
		{
			// The signature ends in an array of channel communicators, which is the element type
			// the GetArray call below converts to.
			const string __id = "acquireAllChannelsForContinuousScan.(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/NetworkKey;Landroid/os/Bundle;)[Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;";
			try {
				// Four slots in Java parameter order. A null reference argument is sent as
				// IntPtr.Zero, so Java sees null.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((adapterInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapterInfo).Handle);
				__args [2] = new JniArgumentValue ((networkKey == null) ? IntPtr.Zero : ((global::Java.Lang.Object) networkKey).Handle);
				__args [3] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				// Invoked virtually on this object's handle, so a Java subclass's implementation
				// runs if the object is one.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// TransferLocalRef lets GetArray take over and release the returned local
				// reference while it copies the elements into a managed IAntChannelCommunicator
				// array. A null Java array comes back as null.
				return (global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator));
			} finally {
				// All four reference arguments stay reachable until the call has returned, because
				// the slots hold only their raw handles.
				GC.KeepAlive (context);
				GC.KeepAlive (adapterInfo);
				GC.KeepAlive (networkKey);
				GC.KeepAlive (error);
			}
		}

		static Delegate cb_acquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetAcquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_Handler ()
		{
			if (cb_acquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_ == null)
				cb_acquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_AcquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_);
			return cb_acquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// predefinedNetwork arrives as a plain int and needs no peer lookup, unlike the three
		/// reference arguments.
		/// </summary>
		static IntPtr n_AcquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_adapterInfo, int predefinedNetwork, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evralix.Ant.Channel.Ipc.Aidl.AntChannelProviderCommunicatorAidl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Evralix.Ant.Channel.AdapterInfo? adapterInfo = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AdapterInfo> (native_adapterInfo, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? error = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_error, JniHandleOwnership.DoNotTransfer);
			// Dispatches to the int overload by C# overload resolution on the int argument; the
			// result is marshalled into a Java array the same way as the NetworkKey overload.
			var __ret = JNIEnv.NewArray (__this.AcquireAllChannelsForContinuousScan (context, adapterInfo, predefinedNetwork, error));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='AntChannelProviderCommunicatorAidl']/method[@name='acquireAllChannelsForContinuousScan' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.AdapterInfo'] and parameter[3][@type='int'] and parameter[4][@type='android.os.Bundle']]"
		[Register ("acquireAllChannelsForContinuousScan", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;ILandroid/os/Bundle;)[Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireAllChannelsForContinuousScan_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_Handler")]
		public virtual unsafe global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator[]? AcquireAllChannelsForContinuousScan (global::Android.Content.Context? context, global::Com.Evralix.Ant.Channel.AdapterInfo? adapterInfo, int predefinedNetwork, global::Android.OS.Bundle? error)
		{
			// This signature differs from the other overload only in the third parameter's type
			// code. That difference is how JNI picks between the two Java methods of the same
			// name.
			const string __id = "acquireAllChannelsForContinuousScan.(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;ILandroid/os/Bundle;)[Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((adapterInfo == null) ? IntPtr.Zero : ((global::Java.Lang.Object) adapterInfo).Handle);
				// The int is packed by value; a JniArgumentValue can hold either a handle or a
				// primitive.
				__args [2] = new JniArgumentValue (predefinedNetwork);
				__args [3] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return (global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator[]?) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator));
			} finally {
				// predefinedNetwork gets no KeepAlive because a value type has no Java peer that
				// could be collected.
				GC.KeepAlive (context);
				GC.KeepAlive (adapterInfo);
				GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Callback cache for acquireChannel, used only when a managed subclass overrides it.
		/// </summary>
		static Delegate cb_acquireChannel_Landroid_content_Context_ILcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetAcquireChannel_Landroid_content_Context_ILcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_Handler ()
		{
			if (cb_acquireChannel_Landroid_content_Context_ILcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_ == null)
				cb_acquireChannel_Landroid_content_Context_ILcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLILLL_L) n_AcquireChannel_Landroid_content_Context_ILcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_);
			return cb_acquireChannel_Landroid_content_Context_ILcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_;
		}

		/// <summary>
		/// The required and desired Capabilities are each mapped on their own, so either may be
		/// null while the other is set.
		/// </summary>
		static IntPtr n_AcquireChannel_Landroid_content_Context_ILcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, int whichNetwork, IntPtr native_requiredCapabilities, IntPtr native_desiredCapabilities, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evralix.Ant.Channel.Ipc.Aidl.AntChannelProviderCommunicatorAidl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Evralix.Ant.Channel.Capabilities? requiredCapabilities = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Capabilities> (native_requiredCapabilities, JniHandleOwnership.DoNotTransfer);
			global::Com.Evralix.Ant.Channel.Capabilities? desiredCapabilities = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Capabilities> (native_desiredCapabilities, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? error = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_error, JniHandleOwnership.DoNotTransfer);
			// ToLocalJniHandle hands back a new local reference to the managed result's Java
			// object, and JNI returns it to the Java caller.
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AcquireChannel (context, whichNetwork, requiredCapabilities, desiredCapabilities, error));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='AntChannelProviderCommunicatorAidl']/method[@name='acquireChannel' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='int'] and parameter[3][@type='com.evralix.ant.channel.Capabilities'] and parameter[4][@type='com.evralix.ant.channel.Capabilities'] and parameter[5][@type='android.os.Bundle']]"
		[Register ("acquireChannel", "(Landroid/content/Context;ILcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireChannel_Landroid_content_Context_ILcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator? AcquireChannel (global::Android.Content.Context? context, int whichNetwork, global::Com.Evralix.Ant.Channel.Capabilities? requiredCapabilities, global::Com.Evralix.Ant.Channel.Capabilities? desiredCapabilities, global::Android.OS.Bundle? error)
		{
			// The method ID is resolved from this exact signature; any change to parameter order
			// or types on the Java side needs a matching change here.
			const string __id = "acquireChannel.(Landroid/content/Context;ILcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;";
			try {
				// Five slots in Java parameter order: context, the whichNetwork int, required
				// capabilities, desired capabilities, then the Bundle. Swapping the two
				// Capabilities would still match the signature, so their order has to be kept by
				// hand.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue (whichNetwork);
				__args [2] = new JniArgumentValue ((requiredCapabilities == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requiredCapabilities).Handle);
				__args [3] = new JniArgumentValue ((desiredCapabilities == null) ? IntPtr.Zero : ((global::Java.Lang.Object) desiredCapabilities).Handle);
				__args [4] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// GetObject wraps the returned handle as an IAntChannelCommunicator peer and takes
				// over its local reference. A zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// whichNetwork is left out of the KeepAlive calls because only reference arguments
				// have wrappers whose handles could be released early.
				GC.KeepAlive (context);
				GC.KeepAlive (requiredCapabilities);
				GC.KeepAlive (desiredCapabilities);
				GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Callback cache for acquireChannelFromAdapter, created on first request like the others.
		/// </summary>
		static Delegate cb_acquireChannelFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetAcquireChannelFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_Handler ()
		{
			if (cb_acquireChannelFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_ == null)
				cb_acquireChannelFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIL_L) n_AcquireChannelFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_);
			return cb_acquireChannelFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_;
		}

		/// <summary>
		/// Recovers the context, adapter and Bundle as managed peers, passes whichNetwork through
		/// unchanged, and calls the virtual method.
		/// </summary>
		static IntPtr n_AcquireChannelFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_desiredAdapter, int whichNetwork, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evralix.Ant.Channel.Ipc.Aidl.AntChannelProviderCommunicatorAidl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Evralix.Ant.Channel.AdapterInfo? desiredAdapter = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AdapterInfo> (native_desiredAdapter, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? error = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_error, JniHandleOwnership.DoNotTransfer);
			// The returned communicator is turned into a new local reference for Java, as in
			// acquireChannel.
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AcquireChannelFromAdapter (context, desiredAdapter, whichNetwork, error));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='AntChannelProviderCommunicatorAidl']/method[@name='acquireChannelFromAdapter' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.AdapterInfo'] and parameter[3][@type='int'] and parameter[4][@type='android.os.Bundle']]"
		[Register ("acquireChannelFromAdapter", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;ILandroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireChannelFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_ILandroid_os_Bundle_Handler")]
		public virtual unsafe global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator? AcquireChannelFromAdapter (global::Android.Content.Context? context, global::Com.Evralix.Ant.Channel.AdapterInfo? desiredAdapter, int whichNetwork, global::Android.OS.Bundle? error)
		{
			// Same parameter shape as the int overload of acquireAllChannelsForContinuousScan, but
			// the result is a single communicator and not an array.
			const string __id = "acquireChannelFromAdapter.(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;ILandroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;";
			try {
				// Four slots: context, adapter, the int network value, then the Bundle, matching
				// the signature above.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((desiredAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) desiredAdapter).Handle);
				__args [2] = new JniArgumentValue (whichNetwork);
				__args [3] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// The single result is wrapped as a peer; a zero handle gives null.
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				GC.KeepAlive (context);
				GC.KeepAlive (desiredAdapter);
				GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Callback cache for acquireChannelOnPrivateNetwork, which takes a NetworkKey object where
		/// acquireChannel takes an int.
		/// </summary>
		static Delegate cb_acquireChannelOnPrivateNetwork_Landroid_content_Context_Lcom_evralix_ant_channel_NetworkKey_Lcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetAcquireChannelOnPrivateNetwork_Landroid_content_Context_Lcom_evralix_ant_channel_NetworkKey_Lcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_Handler ()
		{
			if (cb_acquireChannelOnPrivateNetwork_Landroid_content_Context_Lcom_evralix_ant_channel_NetworkKey_Lcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_ == null)
				cb_acquireChannelOnPrivateNetwork_Landroid_content_Context_Lcom_evralix_ant_channel_NetworkKey_Lcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLLL_L) n_AcquireChannelOnPrivateNetwork_Landroid_content_Context_Lcom_evralix_ant_channel_NetworkKey_Lcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_);
			return cb_acquireChannelOnPrivateNetwork_Landroid_content_Context_Lcom_evralix_ant_channel_NetworkKey_Lcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Maps all five arguments back to managed peers; none of them is a primitive in this
		/// signature.
		/// </summary>
		static IntPtr n_AcquireChannelOnPrivateNetwork_Landroid_content_Context_Lcom_evralix_ant_channel_NetworkKey_Lcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_privateNetwork, IntPtr native_requiredCapabilities, IntPtr native_desiredCapabilities, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evralix.Ant.Channel.Ipc.Aidl.AntChannelProviderCommunicatorAidl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Evralix.Ant.Channel.NetworkKey? privateNetwork = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.NetworkKey> (native_privateNetwork, JniHandleOwnership.DoNotTransfer);
			global::Com.Evralix.Ant.Channel.Capabilities? requiredCapabilities = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Capabilities> (native_requiredCapabilities, JniHandleOwnership.DoNotTransfer);
			global::Com.Evralix.Ant.Channel.Capabilities? desiredCapabilities = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Capabilities> (native_desiredCapabilities, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? error = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_error, JniHandleOwnership.DoNotTransfer);
			// The virtual call lets a managed override decide the result. That result then goes
			// back to Java as a new local reference.
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AcquireChannelOnPrivateNetwork (context, privateNetwork, requiredCapabilities, desiredCapabilities, error));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='AntChannelProviderCommunicatorAidl']/method[@name='acquireChannelOnPrivateNetwork' and count(parameter)=5 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.NetworkKey'] and parameter[3][@type='com.evralix.ant.channel.Capabilities'] and parameter[4][@type='com.evralix.ant.channel.Capabilities'] and parameter[5][@type='android.os.Bundle']]"
		[Register ("acquireChannelOnPrivateNetwork", "(Landroid/content/Context;Lcom/evralix/ant/channel/NetworkKey;Lcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireChannelOnPrivateNetwork_Landroid_content_Context_Lcom_evralix_ant_channel_NetworkKey_Lcom_evralix_ant_channel_Capabilities_Lcom_evralix_ant_channel_Capabilities_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator? AcquireChannelOnPrivateNetwork (global::Android.Content.Context? context, global::Com.Evralix.Ant.Channel.NetworkKey privateNetwork, global::Com.Evralix.Ant.Channel.Capabilities? requiredCapabilities, global::Com.Evralix.Ant.Channel.Capabilities? desiredCapabilities, global::Android.OS.Bundle? error)
		{
			// The NetworkKey in this signature replaces the whichNetwork int used by
			// acquireChannel; the rest of the parameter list is the same.
			const string __id = "acquireChannelOnPrivateNetwork.(Landroid/content/Context;Lcom/evralix/ant/channel/NetworkKey;Lcom/evralix/ant/channel/Capabilities;Lcom/evralix/ant/channel/Capabilities;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				// privateNetwork goes through the same null check as the nullable arguments, so a
				// null still reaches Java as a null reference.
				__args [1] = new JniArgumentValue ((privateNetwork == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateNetwork).Handle);
				__args [2] = new JniArgumentValue ((requiredCapabilities == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requiredCapabilities).Handle);
				__args [3] = new JniArgumentValue ((desiredCapabilities == null) ? IntPtr.Zero : ((global::Java.Lang.Object) desiredCapabilities).Handle);
				__args [4] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Every one of the five arguments is a reference type, so each one is kept alive
				// until the call has returned.
				GC.KeepAlive (context);
				GC.KeepAlive (privateNetwork);
				GC.KeepAlive (requiredCapabilities);
				GC.KeepAlive (desiredCapabilities);
				GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Callback cache for acquireChannelOnPrivateNetworkFromAdapter, which combines an adapter
		/// choice with a NetworkKey.
		/// </summary>
		static Delegate cb_acquireChannelOnPrivateNetworkFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_;
#pragma warning disable 0169
		static Delegate GetAcquireChannelOnPrivateNetworkFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_Handler ()
		{
			if (cb_acquireChannelOnPrivateNetworkFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_ == null)
				cb_acquireChannelOnPrivateNetworkFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLLL_L) n_AcquireChannelOnPrivateNetworkFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_);
			return cb_acquireChannelOnPrivateNetworkFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_;
		}

		/// <summary>
		/// Maps the context, adapter, NetworkKey and Bundle handles back to peers before the
		/// virtual call.
		/// </summary>
		static IntPtr n_AcquireChannelOnPrivateNetworkFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_ (IntPtr jnienv, IntPtr native__this, IntPtr native_context, IntPtr native_desiredAdapter, IntPtr native_privateNetwork, IntPtr native_error)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evralix.Ant.Channel.Ipc.Aidl.AntChannelProviderCommunicatorAidl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Android.Content.Context? context = global::Java.Lang.Object.GetObject<global::Android.Content.Context> (native_context, JniHandleOwnership.DoNotTransfer);
			global::Com.Evralix.Ant.Channel.AdapterInfo? desiredAdapter = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AdapterInfo> (native_desiredAdapter, JniHandleOwnership.DoNotTransfer);
			global::Com.Evralix.Ant.Channel.NetworkKey? privateNetwork = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.NetworkKey> (native_privateNetwork, JniHandleOwnership.DoNotTransfer);
			global::Android.OS.Bundle? error = global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (native_error, JniHandleOwnership.DoNotTransfer);
			// The result is returned to Java as a new local reference, as in the other
			// single-channel methods.
			var __ret = global::Android.Runtime.JNIEnv.ToLocalJniHandle (__this.AcquireChannelOnPrivateNetworkFromAdapter (context, desiredAdapter, privateNetwork, error));
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='AntChannelProviderCommunicatorAidl']/method[@name='acquireChannelOnPrivateNetworkFromAdapter' and count(parameter)=4 and parameter[1][@type='android.content.Context'] and parameter[2][@type='com.evralix.ant.channel.AdapterInfo'] and parameter[3][@type='com.evralix.ant.channel.NetworkKey'] and parameter[4][@type='android.os.Bundle']]"
		[Register ("acquireChannelOnPrivateNetworkFromAdapter", "(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/NetworkKey;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;", "GetAcquireChannelOnPrivateNetworkFromAdapter_Landroid_content_Context_Lcom_evralix_ant_channel_AdapterInfo_Lcom_evralix_ant_channel_NetworkKey_Landroid_os_Bundle_Handler")]
		public virtual unsafe global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator? AcquireChannelOnPrivateNetworkFromAdapter (global::Android.Content.Context? context, global::Com.Evralix.Ant.Channel.AdapterInfo? desiredAdapter, global::Com.Evralix.Ant.Channel.NetworkKey privateNetwork, global::Android.OS.Bundle? error)
		{
			// Context, AdapterInfo, NetworkKey, Bundle: the same parameter types as the NetworkKey
			// overload of acquireAllChannelsForContinuousScan, but with a single communicator as
			// the result.
			const string __id = "acquireChannelOnPrivateNetworkFromAdapter.(Landroid/content/Context;Lcom/evralix/ant/channel/AdapterInfo;Lcom/evralix/ant/channel/NetworkKey;Landroid/os/Bundle;)Lcom/evralix/ant/channel/ipc/IAntChannelCommunicator;";
			try {
				// Four slots in the signature's order. Putting the adapter and the NetworkKey in
				// the wrong places would not match this signature.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((desiredAdapter == null) ? IntPtr.Zero : ((global::Java.Lang.Object) desiredAdapter).Handle);
				__args [2] = new JniArgumentValue ((privateNetwork == null) ? IntPtr.Zero : ((global::Java.Lang.Object) privateNetwork).Handle);
				__args [3] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the returned handle as a communicator peer and takes over its local
				// reference.
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Ipc.IAntChannelCommunicator> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Keeps all four reference arguments reachable until the call has returned.
				GC.KeepAlive (context);
				GC.KeepAlive (desiredAdapter);
				GC.KeepAlive (privateNetwork);
				GC.KeepAlive (error);
			}
		}

		/// <summary>
		/// Callback cache for getNumChannelsAvailable, whose native handler returns a plain int.
		/// </summary>
		static Delegate cb_getNumChannelsAvailable_Lcom_evralix_ant_channel_Capabilities_;
#pragma warning disable 0169
		static Delegate GetGetNumChannelsAvailable_Lcom_evralix_ant_channel_Capabilities_Handler ()
		{
			if (cb_getNumChannelsAvailable_Lcom_evralix_ant_channel_Capabilities_ == null)
				cb_getNumChannelsAvailable_Lcom_evralix_ant_channel_Capabilities_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_I) n_GetNumChannelsAvailable_Lcom_evralix_ant_channel_Capabilities_);
			return cb_getNumChannelsAvailable_Lcom_evralix_ant_channel_Capabilities_;
		}

		/// <summary>
		/// Java-to-managed entry. Its int result needs no handle conversion and is returned to Java
		/// as it is.
		/// </summary>
		static int n_GetNumChannelsAvailable_Lcom_evralix_ant_channel_Capabilities_ (IntPtr jnienv, IntPtr native__this, IntPtr native_requiredCapabilities)
		{
			var __this = global::Java.Lang.Object.GetObject<Com.Evralix.Ant.Channel.Ipc.Aidl.AntChannelProviderCommunicatorAidl> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// A zero handle from Java becomes a null Capabilities here, and that null is passed on
			// to the managed method.
			global::Com.Evralix.Ant.Channel.Capabilities? requiredCapabilities = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Capabilities> (native_requiredCapabilities, JniHandleOwnership.DoNotTransfer);
			return __this.GetNumChannelsAvailable (requiredCapabilities);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='AntChannelProviderCommunicatorAidl']/method[@name='getNumChannelsAvailable' and count(parameter)=1 and parameter[1][@type='com.evralix.ant.channel.Capabilities']]"
		[Register ("getNumChannelsAvailable", "(Lcom/evralix/ant/channel/Capabilities;)I", "GetGetNumChannelsAvailable_Lcom_evralix_ant_channel_Capabilities_Handler")]
		public virtual unsafe int GetNumChannelsAvailable (global::Com.Evralix.Ant.Channel.Capabilities? requiredCapabilities)
		{
			// One object argument and an int result, as shown by the signature's L...; and I.
			const string __id = "getNumChannelsAvailable.(Lcom/evralix/ant/channel/Capabilities;)I";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((requiredCapabilities == null) ? IntPtr.Zero : ((global::Java.Lang.Object) requiredCapabilities).Handle);
				// The JNI int comes back directly, with no local reference to take over or
				// release.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, __args);
				return __rm;
			} finally {
				// Keeps the Capabilities wrapper alive until the call is done, since only its
				// handle was placed in the slot.
				GC.KeepAlive (requiredCapabilities);
			}
		}

	}
}
