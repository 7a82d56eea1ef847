/*
 * Lets managed code call the methods of an abstract Java stub class through JNI when only a Java
 * instance exists and no managed subclass wraps it. Each override packs its arguments into a
 * stack-allocated JniArgumentValue array and invokes the Java method by its "name.signature" key
 * through the shared _members table. Object results come back as local references that are turned
 * into managed wrappers. Byte arrays are copied into fresh Java arrays before the call and copied
 * back afterwards, and every argument is kept alive until the call returns.
 */
using System;
using Android.Runtime;
using Java.Interop;
using Com.Evralix.Ant.Channel;
using Com.Evralix.Ant.Channel.Ipc.Aidl;
using Com.Evralix.Ant.Message.Ipc;

namespace Com.Evralix.Ant.Channel.Ipc.Aidl
{

	/// <summary>
	/// DoNotGenerateAcw = true ties this class to an existing Java type name without producing a
	/// Java-side wrapper class, so this type only wraps Java instances created elsewhere.
	/// </summary>
	[global::Android.Runtime.RegisterAttribute("com/evralix/ant/channel/ipc/aidl/IAntChannelAidl$Stub", DoNotGenerateAcw = true)]
	internal class AntChannelAidlStubInvoker : global::Com.Evralix.Ant.Channel.Ipc.Aidl.AntChannelAidlStub {

		/// <summary>
		/// One table serves every instance; it resolves and caches the JNI method IDs for the
		/// "name.signature" strings used below, so each lookup against the Java class is done once
		/// rather than per call.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/ipc/aidl/IAntChannelAidl$Stub", typeof (AntChannelAidlStubInvoker));

		/// <summary>
		/// The runtime supplies the raw JNI handle and the ownership mode; transfer tells the base
		/// whether this wrapper takes over the reference or must create its own.
		/// </summary>
		public AntChannelAidlStubInvoker (global::System.IntPtr handle, global::Android.Runtime.JniHandleOwnership transfer) : base (handle, transfer) {}

 		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HeapAnalyzer001:Virtual method call in constructor", Justification = "Two-step type construction; see https://github.com/xamarin/java.interop/wiki/Improving-the-Performance-of-Generated-Bindings#two-step-type-construction")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Returning the invoker's own table makes member lookups from base-class code resolve
			// against this Java type.
			get { return _members; }
		}

 		[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Performance", "HeapAnalyzer001:Virtual method call in constructor", Justification = "Two-step type construction; see https://github.com/xamarin/java.interop/wiki/Improving-the-Performance-of-Generated-Bindings#two-step-type-construction")]
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
		protected override global::System.Type ThresholdType {
			// Reports the managed type that _members was built for, which the binding base classes
			// compare against the runtime type when choosing how to dispatch calls.
			get { return _members.ManagedPeerType; }
		}


		public unsafe override global::Com.Evralix.Ant.Channel.Capabilities Capabilities {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='IAntChannelAidl.Stub']/method[@name='getCapabilities' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getCapabilities", "()Lcom/evralix/ant/channel/Capabilities;", "GetGetCapabilitiesHandler")]
			get {
				// Passing null for the argument pointer matches the empty parameter list;
				// TransferLocalRef lets the wrapper take over and release the local reference
				// returned by the call.
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.Capabilities> (_members.InstanceMethods.InvokeAbstractObjectMethod ("getCapabilities.()Lcom/evralix/ant/channel/Capabilities;", this, null).Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='IAntChannelAidl.Stub']/method[@name='acknowledgedTransfer' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("acknowledgedTransfer", "([BLandroid/os/Bundle;)V", "GetAcknowledgedTransfer_arrayBLandroid_os_Bundle_Handler")]
		public unsafe override void AcknowledgedTransfer (byte[] p0, global::Android.OS.Bundle? p1)
		{
			// Creates a Java byte[] holding a copy of p0; it runs before the try, so if it throws
			// there is no local reference to delete.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				// Two slots, one per Java parameter in signature order; the stack memory is freed
				// on return, so nothing in the array may outlive this call.
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null Bundle is sent to Java as a null reference through IntPtr.Zero.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The abstract-method invoke dispatches virtually, so whichever Java subclass
				// backs this instance runs its own implementation.
				_members.InstanceMethods.InvokeAbstractVoidMethod ("acknowledgedTransfer.([BLandroid/os/Bundle;)V", this, __args);
			} finally {
				// Copy-back and cleanup run only for a non-null array; for an 8-byte p0 whose
				// third byte the Java side changes, p0[2] holds the new value once this returns,
				// and the temporary local reference is then released so repeated calls do not pile
				// up references.
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				// Keeps both wrappers reachable until here, so the collector cannot finalize them
				// while the Java side still uses their handles during the call.
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}


		/// <summary>
		/// IBinder is an interface, so the argument is cast to Java.Lang.Object to reach its
		/// handle; an implementation that is not a Java object makes the cast throw
		/// InvalidCastException.
		/// </summary>
		[global::Android.Runtime.Register ("addDeathNotifier", "(Landroid/os/IBinder;)V", "GetAddDeathNotifier_Landroid_os_IBinder_Handler")]
		public unsafe override void AddDeathNotifier (global::Android.OS.IBinder? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("addDeathNotifier.(Landroid/os/IBinder;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}


		/// <summary>
		/// The Java boolean result is returned as is; KeepAlive in the finally still runs after the
		/// return value is computed.
		/// </summary>
		[global::Android.Runtime.Register ("addEventReceiver", "(Landroid/os/Messenger;)Z", "GetAddEventReceiver_Landroid_os_Messenger_Handler")]
		public unsafe override bool AddEventReceiver (global::Android.OS.Messenger? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("addEventReceiver.(Landroid/os/Messenger;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='IAntChannelAidl.Stub']/method[@name='burstTransfer' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("burstTransfer", "([BLandroid/os/Bundle;)V", "GetBurstTransfer_arrayBLandroid_os_Bundle_Handler")]
		public unsafe override void BurstTransfer (byte[] p0, global::Android.OS.Bundle? p1)
		{
			// Same copy-in, copy-back sequence as AcknowledgedTransfer, so Java changes to the
			// array reach the caller's p0.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("burstTransfer.([BLandroid/os/Bundle;)V", this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}


		/// <summary>
		/// A null Bundle again becomes a Java null; the method has no result to convert.
		/// </summary>
		[global::Android.Runtime.Register ("cancelTransfer", "(Landroid/os/Bundle;)V", "GetCancelTransfer_Landroid_os_Bundle_Handler")]
		public unsafe override void CancelTransfer (global::Android.OS.Bundle? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("cancelTransfer.(Landroid/os/Bundle;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}


		/// <summary>
		/// Both the message and the extra Bundle may be null, and the returned Bundle may be null
		/// as well.
		/// </summary>
		[global::Android.Runtime.Register ("handleMessage", "(Landroid/os/Message;Landroid/os/Bundle;)Landroid/os/Bundle;", "GetHandleMessage_Landroid_os_Message_Landroid_os_Bundle_Handler")]
		public unsafe override global::Android.OS.Bundle? HandleMessage (global::Android.OS.Message? p0, global::Android.OS.Bundle? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("handleMessage.(Landroid/os/Message;Landroid/os/Bundle;)Landroid/os/Bundle;", this, __args);
				// TransferLocalRef hands the returned local reference to the wrapper; a Java null
				// comes back as a managed null.
				return global::Java.Lang.Object.GetObject<global::Android.OS.Bundle> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='IAntChannelAidl.Stub']/method[@name='releaseChannel' and count(parameter)=0]"
		[global::Android.Runtime.Register ("releaseChannel", "()V", "GetReleaseChannelHandler")]
		public unsafe override void ReleaseChannel ()
		{
			// No arguments means there is nothing to keep alive, so the call needs no try/finally.
			_members.InstanceMethods.InvokeAbstractVoidMethod ("releaseChannel.()V", this, null);
		}


		/// <summary>
		/// Mirrors AddDeathNotifier, with the same interface cast on the binder argument.
		/// </summary>
		[global::Android.Runtime.Register ("removeDeathNotifier", "(Landroid/os/IBinder;)V", "GetRemoveDeathNotifier_Landroid_os_IBinder_Handler")]
		public unsafe override void RemoveDeathNotifier (global::Android.OS.IBinder? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("removeDeathNotifier.(Landroid/os/IBinder;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}


		/// <summary>
		/// Mirrors AddEventReceiver; the Java boolean result is passed straight through.
		/// </summary>
		[global::Android.Runtime.Register ("removeEventReceiver", "(Landroid/os/Messenger;)Z", "GetRemoveEventReceiver_Landroid_os_Messenger_Handler")]
		public unsafe override bool RemoveEventReceiver (global::Android.OS.Messenger? p0)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("removeEventReceiver.(Landroid/os/Messenger;)Z", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}


		[global::Android.Runtime.Register ("requestResponse", "(Lcom/evralix/ant/message/ipc/AntMessageParcel;Landroid/os/Bundle;)Lcom/evralix/ant/message/ipc/AntMessageParcel;", "GetRequestResponse_Lcom_evralix_ant_message_ipc_AntMessageParcel_Landroid_os_Bundle_Handler")]
		public unsafe override global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel? RequestResponse (global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel? p0, global::Android.OS.Bundle? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// AntMessageParcel is a bound class, so its Handle is read directly without the
				// cast needed for interface types.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("requestResponse.(Lcom/evralix/ant/message/ipc/AntMessageParcel;Landroid/os/Bundle;)Lcom/evralix/ant/message/ipc/AntMessageParcel;", this, __args);
				// The returned parcel is wrapped with TransferLocalRef, so the caller owns the
				// resulting managed object.
				return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='IAntChannelAidl.Stub']/method[@name='setBroadcastData' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("setBroadcastData", "([BLandroid/os/Bundle;)V", "GetSetBroadcastData_arrayBLandroid_os_Bundle_Handler")]
		public unsafe override void SetBroadcastData (byte[] p0, global::Android.OS.Bundle? p1)
		{
			// Same copy-in, copy-back handling of p0 as the other byte[] methods.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("setBroadcastData.([BLandroid/os/Bundle;)V", this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel.ipc.aidl']/class[@name='IAntChannelAidl.Stub']/method[@name='startAcknowledgedTransfer' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='android.os.Bundle']]"
		[global::Android.Runtime.Register ("startAcknowledgedTransfer", "([BLandroid/os/Bundle;)V", "GetStartAcknowledgedTransfer_arrayBLandroid_os_Bundle_Handler")]
		public unsafe override void StartAcknowledgedTransfer (byte[] p0, global::Android.OS.Bundle? p1)
		{
			// Same copy-in, copy-back handling of p0 as the other byte[] methods.
			var native_p0 = global::Android.Runtime.JNIEnv.NewArray (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("startAcknowledgedTransfer.([BLandroid/os/Bundle;)V", this, __args);
			} finally {
				if (p0 != null) {
					global::Android.Runtime.JNIEnv.CopyArray(native_p0, p0);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				}
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}


		/// <summary>
		/// Void counterpart of RequestResponse: it sends the parcel and Bundle and returns nothing.
		/// </summary>
		[global::Android.Runtime.Register ("writeMessage", "(Lcom/evralix/ant/message/ipc/AntMessageParcel;Landroid/os/Bundle;)V", "GetWriteMessage_Lcom_evralix_ant_message_ipc_AntMessageParcel_Landroid_os_Bundle_Handler")]
		public unsafe override void WriteMessage (global::Com.Evralix.Ant.Message.Ipc.AntMessageParcel? p0, global::Android.OS.Bundle? p1)
		{
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : p0.Handle);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				_members.InstanceMethods.InvokeAbstractVoidMethod ("writeMessage.(Lcom/evralix/ant/message/ipc/AntMessageParcel;Landroid/os/Bundle;)V", this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
				global::System.GC.KeepAlive (p1);
			}
		}

	}
}
