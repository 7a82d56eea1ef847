/*
 * Wraps a Java service class so managed code can build it from an IBinder, read its channel
 * provider and bind it to an Android context. All members go through one shared peer-member table.
 * Constructors create or adopt the Java object. The property and the static method look up Java
 * methods by name plus JNI signature and pass arguments as JNI handles, with a managed null sent
 * as Java null. Managed arguments are kept alive until each call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant']/class[@name='AntService']"
	[global::Android.Runtime.Register ("com/evralix/ant/AntService", DoNotGenerateAcw=true)]
	public class AntService : global::Java.Lang.Object {
		/// <summary>
		/// Peer-member table for com/evralix/ant/AntService. Every constructor and method lookup
		/// below is keyed into it by an id of the form name.signature.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/AntService", typeof (AntService));

		/// <summary>
		/// Hides the base member and returns the JNI handle of the Java class this wrapper is bound
		/// to.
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
		/// Adopts an existing Java object; transfer says whether this wrapper now owns the passed
		/// reference.
		/// </summary>
		protected AntService (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		[Register (".ctor", "(Landroid/os/IBinder;)V", "")]
		public unsafe AntService (global::Android.OS.IBinder binder) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string __id = "(Landroid/os/IBinder;)V";

			// A nonzero handle means a Java peer is already attached, so a second Java object must
			// not be created.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue ((binder == null) ? IntPtr.Zero : ((global::Java.Lang.Object) binder).Handle);
				// StartCreateInstance creates the Java object for GetType(), so a managed subclass
				// is matched to its own Java type. SetHandle then takes over the returned local
				// reference. FinishCreateInstance needs this wrapper to hold that handle, so it
				// must run after SetHandle.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed binder wrapper, and so its handle, from being collected while
				// the Java constructor may still use it.
				global::System.GC.KeepAlive (binder);
			}
		}

		public virtual unsafe global::Com.Evralix.Ant.Channel.AntChannelProvider ChannelProvider {
			[Register ("getChannelProvider", "()Lcom/evralix/ant/channel/AntChannelProvider;", "")]
			get {
				const string __id = "getChannelProvider.()Lcom/evralix/ant/channel/AntChannelProvider;";
				try {
					// Virtual dispatch, so a Java override of getChannelProvider is honoured.
					// GetObject wraps the returned local reference and takes ownership of it.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.AntChannelProvider> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
				}
			}
		}

		[Register ("bindService", "(Landroid/content/Context;Landroid/content/ServiceConnection;)Z", "")]
		public static unsafe bool BindService (global::Android.Content.Context context, global::Android.Content.IServiceConnection conn)
		{
			const string __id = "bindService.(Landroid/content/Context;Landroid/content/ServiceConnection;)Z";
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue ((context == null) ? IntPtr.Zero : ((global::Java.Lang.Object) context).Handle);
				__args [1] = new JniArgumentValue ((conn == null) ? IntPtr.Zero : ((global::Java.Lang.Object) conn).Handle);
				// A static call on the Java class; the boolean comes back exactly as Java returns
				// it, and either argument may be null.
				var __rm = _members.StaticMethods.InvokeBooleanMethod (__id, __args);
				return __rm;
			} finally {
				global::System.GC.KeepAlive (context);
				global::System.GC.KeepAlive (conn);
			}
		}
	}
}
