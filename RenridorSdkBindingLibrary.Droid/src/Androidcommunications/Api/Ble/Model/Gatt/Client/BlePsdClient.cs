/*
 * Exposes a Java BLE GATT client class and its nested data types to managed code through JNI. Each
 * managed type keeps a static JniPeerMembers cache keyed by its Java class path, and its getters,
 * methods and constructors look up Java members in it by "name.signature" strings, then convert
 * each result into a managed peer, primitive or array. The static cb_ fields, Get...Handler
 * methods and n_ callbacks are the reverse path: when Java calls a registered method on an object
 * whose peer is a managed subclass, the runtime takes the delegate from the handler named in the
 * Register attribute, and the callback resolves the managed peer and calls its virtual member.
 * Byte arrays always cross the boundary as copies, and the wrappers copy them back after each call
 * so that writes made on the far side become visible to the caller.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client
{
    /// <summary>
    /// Binds the managed type to the Java class named in the attribute; DoNotGenerateAcw tells the
    /// build not to emit a Java wrapper class for it, because the Java class already exists. The
    /// nested types that follow belong to this class, and the outer class's own members start at
    /// its _members field further down.
    /// </summary>
    [global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient", DoNotGenerateAcw=true)]
    public class BlePsdClient : global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']"
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PPData", DoNotGenerateAcw=true)]
	public class PPData : global::Java.Lang.Object {
		/// <summary>
		/// JNI class handle of the Java PPData type, read from the _members cache; the new modifier
		/// hides the class_ref that the base Java.Lang.Object declares.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The extensibility members for the declared type.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
			// Hands the base Java.Lang.Object this type's member cache, so base-class JNI helpers
			// resolve members on the PPData Java class rather than on java.lang.Object.
			get {
				return _members;
			}
		}

		/// <summary>
		/// ThresholdClass and ThresholdType report this binding's own Java class and managed type
		/// to the base class, which needs them to tell the binding type apart from a managed
		/// subclass when it dispatches calls.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Same handle as class_ref, exposed through the protected hook that the base class
			// reads.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed type registered with _members, here PPData itself.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Activation constructor that wraps an existing Java object handle; transfer says whether
		/// this peer takes over the passed JNI reference. The runtime uses it when a Java PPData
		/// reaches managed code, for example as a value returned from a Java call.
		/// </summary>
		protected PPData (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}
		/// <summary>
		/// Per-type JNI member cache: every getter and constructor in PPData looks up its Java
		/// member here by name and signature, so the class path string must match the Java class
		/// exactly or those lookups fail at run time.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PPData", typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData));
		/// <summary>
		/// Cached marshaling delegate for Java-to-managed calls of getBlockerBit; it stays null
		/// until the runtime first asks for it, and the static field then keeps it rooted while
		/// native code holds a pointer to it.
		/// </summary>
		static global::System.Delegate? cb_getBlockerBit;
#pragma warning disable 0169
		/// <summary>
		/// The Register attribute on BlockerBit names this method; the runtime calls it to obtain
		/// the delegate that it registers as the native implementation of getBlockerBit for managed
		/// subclasses.
		/// </summary>
		static global::System.Delegate GetGetBlockerBitHandler ()
		{
			// Created lazily, so types that never register a managed override never pay for
			// wrapping n_GetBlockerBit.
			if (cb_getBlockerBit == null)
				cb_getBlockerBit = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetBlockerBit);
			return cb_getBlockerBit;
		}

		/// <summary>
		/// Entry point Java reaches through the registered delegate: jnienv and native__this are
		/// the raw JNI environment and object reference. It resolves the managed peer and reads the
		/// virtual BlockerBit, so an override in a managed subclass is what answers Java.
		/// </summary>
		static int n_GetBlockerBit (nint jnienv, nint native__this)
		{
			// DoNotTransfer because the JNI caller owns native__this and the peer must not release
			// it; the ! states that Java never calls an instance method on a null receiver.
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.BlockerBit;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PPData']/method[@name='getBlockerBit' and count(parameter)=0]"
		public virtual unsafe int BlockerBit {
			// Links this getter to Java getBlockerBit with JNI signature ()I, meaning no arguments
			// and an int result, and to GetGetBlockerBitHandler for the reverse direction.
			[global::Android.Runtime.Register ("getBlockerBit", "()I", "GetGetBlockerBitHandler")]
			get {
				// Lookup key for _members: the Java method name, a dot, then the JNI signature.
				const string __id = "getBlockerBit.()I";

				// Calls Java getBlockerBit on this object; the null argument pointer means no
				// parameters. Each read is a fresh JNI call, and nothing is cached on the managed
				// side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Same lazy delegate cache as cb_getBlockerBit, used for Java calls of getHr.
		/// </summary>
		static global::System.Delegate? cb_getHr;
#pragma warning disable 0169
		static global::System.Delegate GetGetHrHandler ()
		{
			if (cb_getHr == null)
				cb_getHr = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetHr);
			return cb_getHr;
		}

		/// <summary>
		/// Reverse path for getHr: resolves the managed peer from native__this and returns its
		/// virtual Hr, so a managed override supplies the int Java receives.
		/// </summary>
		static int n_GetHr (nint jnienv, nint native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Hr;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PPData']/method[@name='getHr' and count(parameter)=0]"
		public virtual unsafe int Hr {
			[global::Android.Runtime.Register ("getHr", "()I", "GetGetHrHandler")]
			get {
				const string __id = "getHr.()I";

				// Plain int from Java getHr; the binding passes the value through unchanged, so
				// any range or unit rules live in the Java class.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for the getPpErrorEstimate reverse path, filled on the first request from
		/// the runtime.
		/// </summary>
		static global::System.Delegate? cb_getPpErrorEstimate;
#pragma warning disable 0169
		static global::System.Delegate GetGetPpErrorEstimateHandler ()
		{
			if (cb_getPpErrorEstimate == null)
				cb_getPpErrorEstimate = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPpErrorEstimate);
			return cb_getPpErrorEstimate;
		}

		/// <summary>
		/// Turns the raw receiver into the managed PPData peer and reads PpErrorEstimate through
		/// the virtual property.
		/// </summary>
		static int n_GetPpErrorEstimate (nint jnienv, nint native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PpErrorEstimate;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PPData']/method[@name='getPpErrorEstimate' and count(parameter)=0]"
		public virtual unsafe int PpErrorEstimate {
			[global::Android.Runtime.Register ("getPpErrorEstimate", "()I", "GetGetPpErrorEstimateHandler")]
			get {
				const string __id = "getPpErrorEstimate.()I";

				// Returns the int from Java getPpErrorEstimate exactly as Java produced it;
				// reading the property twice makes two separate JNI calls.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for the getPpInMs reverse path; the static field keeps the delegate
		/// reachable while Java holds its native pointer.
		/// </summary>
		static global::System.Delegate? cb_getPpInMs;
#pragma warning disable 0169
		static global::System.Delegate GetGetPpInMsHandler ()
		{
			if (cb_getPpInMs == null)
				cb_getPpInMs = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetPpInMs);
			return cb_getPpInMs;
		}

		/// <summary>
		/// Reverse path for getPpInMs, answered by the managed peer's virtual PpInMs.
		/// </summary>
		static int n_GetPpInMs (nint jnienv, nint native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.PpInMs;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PPData']/method[@name='getPpInMs' and count(parameter)=0]"
		public virtual unsafe int PpInMs {
			[global::Android.Runtime.Register ("getPpInMs", "()I", "GetGetPpInMsHandler")]
			get {
				const string __id = "getPpInMs.()I";

				// Int from Java getPpInMs with no conversion on the managed side.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getRc, created on first request.
		/// </summary>
		static global::System.Delegate? cb_getRc;
#pragma warning disable 0169
		static global::System.Delegate GetGetRcHandler ()
		{
			if (cb_getRc == null)
				cb_getRc = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRc);
			return cb_getRc;
		}

		/// <summary>
		/// Resolves the peer and returns its virtual Rc to the Java caller.
		/// </summary>
		static int n_GetRc (nint jnienv, nint native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.Rc;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PPData']/method[@name='getRc' and count(parameter)=0]"
		public virtual unsafe int Rc {
			[global::Android.Runtime.Register ("getRc", "()I", "GetGetRcHandler")]
			get {
				const string __id = "getRc.()I";

				// Int from Java getRc, read fresh through JNI on every access.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getSkinContactStatus.
		/// </summary>
		static global::System.Delegate? cb_getSkinContactStatus;
#pragma warning disable 0169
		static global::System.Delegate GetGetSkinContactStatusHandler ()
		{
			if (cb_getSkinContactStatus == null)
				cb_getSkinContactStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSkinContactStatus);
			return cb_getSkinContactStatus;
		}

		/// <summary>
		/// Reverse path for getSkinContactStatus, answered by the managed peer's virtual
		/// SkinContactStatus.
		/// </summary>
		static int n_GetSkinContactStatus (nint jnienv, nint native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SkinContactStatus;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PPData']/method[@name='getSkinContactStatus' and count(parameter)=0]"
		public virtual unsafe int SkinContactStatus {
			[global::Android.Runtime.Register ("getSkinContactStatus", "()I", "GetGetSkinContactStatusHandler")]
			get {
				const string __id = "getSkinContactStatus.()I";

				// Int from Java getSkinContactStatus; the binding gives no meaning to its values.
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of getSkinContactSupported.
		/// </summary>
		static global::System.Delegate? cb_getSkinContactSupported;
#pragma warning disable 0169
		static global::System.Delegate GetGetSkinContactSupportedHandler ()
		{
			if (cb_getSkinContactSupported == null)
				cb_getSkinContactSupported = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetSkinContactSupported);
			return cb_getSkinContactSupported;
		}

		/// <summary>
		/// Reverse path for getSkinContactSupported: resolves the peer and returns its virtual
		/// SkinContactSupported.
		/// </summary>
		static int n_GetSkinContactSupported (nint jnienv, nint native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PPData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return __this.SkinContactSupported;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PPData']/method[@name='getSkinContactSupported' and count(parameter)=0]"
		public virtual unsafe int SkinContactSupported {
			[global::Android.Runtime.Register ("getSkinContactSupported", "()I", "GetGetSkinContactSupportedHandler")]
			get {
				const string __id = "getSkinContactSupported.()I";

				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PPData']/constructor[@name='BlePsdClient.PPData' and count(parameter)=1 and parameter[1][@type='byte[]']]"
		[global::Android.Runtime.Register (".ctor", "([B)V", "")]
		public unsafe PPData (byte[] data) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Handle is already non-zero only when the runtime attached a Java object before this
			// constructor ran, as when Java constructs an instance of a managed subclass;
			// returning here avoids creating a second Java object.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// Copies data into a new Java byte[] and returns a JNI local reference to it; for a
			// null data the handle is zero, which Java receives as null.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				const string __id = "([B)V";

			// One argument slot on the stack, valid only until the constructor returns, which is
			// why the call completes inside this block.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (native_data);
			// Creates the Java object for this.GetType(), so a managed subclass gets its own Java
			// class rather than PPData's.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			// TransferLocalRef: the peer takes over the local reference from StartCreateInstance
			// and keeps its own reference, so nothing here deletes __r.
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			// Runs the Java byte[] constructor with the same arguments; it has to follow SetHandle
			// because it works on the handle this peer now holds.
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Only a non-null data produced a Java array, so only then is there something to
				// copy back and free.
				if (data != null) {
					if (data != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					// Releases the local reference from NewArray once the constructor is finished
					// with the array.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Keeps the managed array reachable until after the copy-back in this finally
				// block.
				global::System.GC.KeepAlive (data);
			}
		}

	}
		/// <summary>
		/// Binds the nested Java PsdData type, which offers only a byte[] constructor and a getter
		/// for its payload bytes.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdData", DoNotGenerateAcw=true)]
		public class PsdData : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle of Java PsdData from this type's own member cache.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>The extensibility members for the declared type.</summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
				// Points base-class JNI helpers at PsdData's member cache.
				get {
					return _members;
				}
			}

			/// <summary>
			/// Identifies PsdData's Java class to the base class, in the same way as PPData's
			/// ThresholdClass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// The managed type bound to the PsdData Java class.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java PsdData handle; the runtime uses it when a PsdData object
			/// arrives from Java.
			/// </summary>
			protected PsdData (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Member cache for Java PsdData; its class path must match the Java class or every
			/// lookup below fails.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdData", typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdData));

			[global::Android.Runtime.Register (".ctor", "([B)V", "")]
			public unsafe PsdData (byte[] data) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Skips creation when the runtime has already bound a Java object to this peer.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// Java copy of data, or a zero handle for null; the Java constructor sees only
				// this copy.
				IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
				try {
					const string __id = "([B)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Same two-phase creation as PPData: StartCreateInstance, then SetHandle, then
				// FinishCreateInstance, in that order.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Copy-back and release happen only when data was non-null, because only then
					// does native_data refer to a Java array.
					if (data != null) {
						global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
					}
					global::System.GC.KeepAlive (data);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getPayload on a managed subclass of PsdData.
			/// </summary>
			static global::System.Delegate? cb_getPayload;
#pragma warning disable 0169
			static global::System.Delegate GetGetPayloadHandler ()
			{
				if (cb_getPayload == null)
					cb_getPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPayload);
				return cb_getPayload;
			}

			/// <summary>
			/// Reverse path for getPayload: calls the managed GetPayload, copies the result into a
			/// new Java byte[] and hands that array's local reference back to Java as the return
			/// value.
			/// </summary>
			static nint n_GetPayload (nint jnienv, nint native__this)
			{
				global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdData __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdData> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// A null result from GetPayload yields a zero handle, so Java receives null.
				return global::Android.Runtime.JNIEnv.NewArray (__this.GetPayload ());
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdData']/method[@name='getPayload' and count(parameter)=0]"
			[global::Android.Runtime.Register ("getPayload", "()[B", "GetGetPayloadHandler")]
			public virtual unsafe byte[] GetPayload ()
			{
				const string __id = "getPayload.()[B";

				// JNI reference to the Java byte[] returned by getPayload, wrapped in a value that
				// the next line takes over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetArray copies the Java bytes into a new managed byte[] and, because of
				// TransferLocalRef, releases the local reference; the caller holds a snapshot, so
				// changing it leaves the Java object's array untouched.
				return (byte[]) global::Android.Runtime.JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			}

		}

		/// <summary>
		/// Binds Java PsdFeature, whose four boolean flags are Java instance fields read and
		/// written directly, not getter methods.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdFeature", DoNotGenerateAcw=true)]
		public class PsdFeature : global::Java.Lang.Object {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdFeature']/field[@name='accSupported']"
			[Register ("accSupported")]
			public bool AccSupported {
				// Reads the Java boolean field accSupported through JNI on every access; the
				// suffix Z is the JNI type code for boolean.
				get {
					const string __id = "accSupported.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				// Writes straight into the Java field; no managed copy exists, so Java code
				// holding the same object sees the new value at once.
				set {
					const string __id = "accSupported.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdFeature']/field[@name='ecgSupported']"
			[Register ("ecgSupported")]
			public bool EcgSupported {
				// Reads Java field ecgSupported on each access, with no managed caching.
				get {
					const string __id = "ecgSupported.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				// Sets Java field ecgSupported directly on the Java object.
				set {
					const string __id = "ecgSupported.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdFeature']/field[@name='ohrSupported']"
			[Register ("ohrSupported")]
			public bool OhrSupported {
				// Reads Java field ohrSupported through JNI each time it is accessed.
				get {
					const string __id = "ohrSupported.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				// Sets Java field ohrSupported directly on the Java object.
				set {
					const string __id = "ohrSupported.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdFeature']/field[@name='ppSupported']"
			[Register ("ppSupported")]
			public bool PpSupported {
				// Reads Java field ppSupported through JNI each time it is accessed.
				get {
					const string __id = "ppSupported.Z";
					return _members.InstanceFields.GetBooleanValue (__id, this);
				}
				// Sets Java field ppSupported directly on the Java object.
				set {
					const string __id = "ppSupported.Z";
					_members.InstanceFields.SetValue (__id, this, value);
				}
			}

			/// <summary>
			/// JNI class handle of Java PsdFeature from this type's member cache.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>The extensibility members for the declared type.</summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
				// Points base-class JNI helpers at PsdFeature's member cache.
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Identifies PsdFeature's Java class to the base class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java PsdFeature handle, for instances that arrive from Java.
			/// </summary>
			protected PsdFeature (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Member cache that the field accessors and constructors of PsdFeature use for their
			/// lookups.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdFeature", typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdFeature));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdFeature']/constructor[@name='BlePsdClient.PsdFeature' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe PsdFeature () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No-argument constructor: returns early if the runtime already bound a Java
				// object to this peer.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				const string __id = "()V";

			// No arguments, so null is passed in place of an argument buffer; creation otherwise
			// follows the same Start, SetHandle, Finish order.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdFeature']/constructor[@name='BlePsdClient.PsdFeature' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[global::Android.Runtime.Register (".ctor", "([B)V", "")]
			public unsafe PsdFeature (byte[] data) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// byte[] constructor: skipped when a Java object is already attached to this peer.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// Java copy of data for the constructor call; a zero handle when data is null.
				IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
				try {
					const string __id = "([B)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				// Creates the Java object of this.GetType(); SetHandle then binds it, and
				// FinishCreateInstance runs the Java byte[] constructor on it.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Copies the Java array back into data and frees its local reference, both
					// only for non-null input.
					if (data != null) {
						if (data != null)
							global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
					}
					global::System.GC.KeepAlive (data);
				}
			}

		}

		/// <summary>
		/// A Java enum exposed as a sealed managed class: its constants are Java objects read from
		/// static fields, not managed enum values, so they cannot serve as constant case labels in
		/// a C# switch.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage", DoNotGenerateAcw=true)]
		public sealed class PsdMessage : global::Java.Lang.Enum {

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdMessage']/field[@name='PSD_START_OHR_PP_STREAM']"
			[Register ("PSD_START_OHR_PP_STREAM")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage PsdStartOhrPpStream {
				// Each read fetches the static field PSD_START_OHR_PP_STREAM from Java and maps it
				// to a managed peer; TransferLocalRef lets GetObject take over and release the
				// local reference returned by GetObjectValue.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage> (_members.StaticFields.GetObjectValue ("PSD_START_OHR_PP_STREAM.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdMessage']/field[@name='PSD_STOP_OHR_PP_STREAM']"
			[Register ("PSD_STOP_OHR_PP_STREAM")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage PsdStopOhrPpStream {
				// Fetches the static field PSD_STOP_OHR_PP_STREAM from Java afresh on every read.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage> (_members.StaticFields.GetObjectValue ("PSD_STOP_OHR_PP_STREAM.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdMessage']/field[@name='PSD_UNKNOWN']"
			[Register ("PSD_UNKNOWN")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage PsdUnknown {
				// Fetches the static field PSD_UNKNOWN from Java afresh on every read.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage> (_members.StaticFields.GetObjectValue ("PSD_UNKNOWN.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage;").Handle, JniHandleOwnership.TransferLocalRef)!; }
			}

			/// <summary>
			/// JNI class handle of the Java PsdMessage enum class.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>The extensibility members for the declared type.</summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
				// Points base-class JNI helpers at PsdMessage's member cache.
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Identifies PsdMessage's Java class to the base class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Internal rather than protected: the class is sealed, and instances come only from
			/// Java constants and lookups.
			/// </summary>
			internal PsdMessage (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Member cache used by the constant accessors, NumVal, ValueOf and Values.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage", typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdMessage']/method[@name='getNumVal' and count(parameter)=0]"
			public unsafe int NumVal {
				// Empty connector string, so no reverse handler exists and Java never calls into
				// managed code for getNumVal.
				[Register ("getNumVal", "()I", "")]
				get {
					const string __id = "getNumVal.()I";

					// Calls Java getNumVal virtually on this constant; the number each constant
					// carries is decided by the Java enum.
					var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					return __rm;
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdMessage']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage;", "")]
			public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage? ValueOf (string name)
			{
				// Looks up a constant by its exact Java name, for example "PSD_UNKNOWN"; for a
				// name that is not a constant Java's Enum.valueOf throws IllegalArgumentException,
				// which reaches the caller as a managed exception.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage;";
				// Creates a JNI local string for name; a null name becomes a zero handle, which
				// Java receives as null.
				IntPtr native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Static call on the Java class with the name as its only argument; the result
					// is a local reference that GetObject takes over.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the local string reference in finally, so it is released even when
					// valueOf throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdMessage']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage;", "")]
			public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage[] Values ()
			{
				// Wraps Java values(), which returns the constants in their Java declaration
				// order.
				const string __id = "values.()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage;";
				// Static call with no arguments; Java values() builds a new array on each call.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// Copies the Java array into a new managed array of PsdMessage peers and releases
				// the local array reference, so changing the result affects neither Java nor later
				// calls.
				return (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage));
			}

		}

		/// <summary>
		/// Binds Java PsdResponse, read through its op code, payload, response code and status
		/// getters.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdResponse", DoNotGenerateAcw=true)]
		public class PsdResponse : global::Java.Lang.Object {
			/// <summary>
			/// JNI class handle of Java PsdResponse from this type's member cache.
			/// </summary>
			internal static new nint class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>The extensibility members for the declared type.</summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
				// Points base-class JNI helpers at PsdResponse's member cache.
				get {
					return _members;
				}
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override nint ThresholdClass {
				// Identifies PsdResponse's Java class to the base class.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java PsdResponse handle, for instances that arrive from Java.
			/// </summary>
			protected PsdResponse (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
			/// <summary>
			/// Member cache for Java PsdResponse; all of its getters and constructors look up their
			/// members here.
			/// </summary>
			static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdResponse", typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdResponse));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdResponse']/constructor[@name='BlePsdClient.PsdResponse' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe PsdResponse () : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// No-argument constructor: returns early when a Java object is already bound to
				// this peer.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				const string __id = "()V";

			// Two-phase creation with no arguments: the Java object is made, bound through
			// SetHandle, then its constructor is run.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), null);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdResponse']/constructor[@name='BlePsdClient.PsdResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[global::Android.Runtime.Register (".ctor", "([B)V", "")]
			public unsafe PsdResponse (byte[] data) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// byte[] constructor: skipped when the runtime has already attached a Java object.
				if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
					return;

				// Java copy of data, or a zero handle for null, passed to the Java constructor.
				IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
				try {
					const string __id = "([B)V";

				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_data);
				var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Copies the Java array back into data and releases it, both only for non-null
					// input.
					if (data != null) {
						if (data != null)
							global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
					}
					global::System.GC.KeepAlive (data);
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getOpCode on a managed subclass.
			/// </summary>
			static global::System.Delegate? cb_getOpCode;
#pragma warning disable 0169
			static global::System.Delegate GetGetOpCodeHandler ()
			{
				if (cb_getOpCode == null)
					cb_getOpCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetOpCode);
				return cb_getOpCode;
			}

			/// <summary>
			/// Reverse path for getOpCode: reads the managed OpCode and returns a JNI handle to its
			/// Java enum object.
			/// </summary>
			static nint n_GetOpCode (nint jnienv, nint native__this)
			{
				global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdResponse __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				// ToLocalJniHandle gives Java a new local reference to the peer's Java object; a
				// null OpCode becomes a zero handle, which Java receives as null.
				return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.OpCode);
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdResponse']/method[@name='getOpCode' and count(parameter)=0]"
			public virtual unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage OpCode {
				// Signature ()L...PsdMessage; means no arguments and a PsdMessage result.
				[global::Android.Runtime.Register ("getOpCode", "()Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage;", "GetGetOpCodeHandler")]
				get {
					const string __id = "getOpCode.()Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage;";

					// Calls Java getOpCode and receives a local reference to one of the Java enum
					// constants.
					var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
					// Maps the Java constant to its managed PsdMessage peer and takes over the
					// local reference; the ! states the result is not null, although the code does
					// not check it.
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of PsdResponse.getPayload, separate from PsdData's
			/// field of the same name because each nested class has its own statics.
			/// </summary>
			static global::System.Delegate? cb_getPayload;
#pragma warning disable 0169
			static global::System.Delegate GetGetPayloadHandler ()
			{
				if (cb_getPayload == null)
					cb_getPayload = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetPayload);
				return cb_getPayload;
			}

			/// <summary>
			/// Returns sbyte because a Java byte is signed: stored values 128 to 255 read as
			/// negative, so cast to byte for unsigned use; for example (byte)(sbyte)-16 gives 240.
			/// </summary>
			static sbyte n_GetPayload (nint jnienv, nint native__this)
			{
				global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdResponse __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Payload;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdResponse']/method[@name='getPayload' and count(parameter)=0]"
			public virtual unsafe sbyte Payload {
				[global::Android.Runtime.Register ("getPayload", "()B", "GetGetPayloadHandler")]
				get {
					const string __id = "getPayload.()B";

					// Calls Java getPayload, signature ()B, a single signed byte here rather than
					// the byte[] that PsdData.GetPayload returns.
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getResponseCode.
			/// </summary>
			static global::System.Delegate? cb_getResponseCode;
#pragma warning disable 0169
			static global::System.Delegate GetGetResponseCodeHandler ()
			{
				if (cb_getResponseCode == null)
					cb_getResponseCode = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetResponseCode);
				return cb_getResponseCode;
			}

			/// <summary>
			/// Reverse path for getResponseCode: resolves the peer and returns its virtual
			/// ResponseCode as a signed byte.
			/// </summary>
			static sbyte n_GetResponseCode (nint jnienv, nint native__this)
			{
				global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdResponse __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.ResponseCode;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdResponse']/method[@name='getResponseCode' and count(parameter)=0]"
			public virtual unsafe sbyte ResponseCode {
				[global::Android.Runtime.Register ("getResponseCode", "()B", "GetGetResponseCodeHandler")]
				get {
					const string __id = "getResponseCode.()B";

					// Signed byte from Java getResponseCode; it can be compared directly with the
					// outer class's sbyte constants such as ResponseCode, since both are sbyte.
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
					return __rm;
				}
			}

			/// <summary>
			/// Delegate cache for Java calls of getStatus.
			/// </summary>
			static global::System.Delegate? cb_getStatus;
#pragma warning disable 0169
			static global::System.Delegate GetGetStatusHandler ()
			{
				if (cb_getStatus == null)
					cb_getStatus = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_B) n_GetStatus);
				return cb_getStatus;
			}

			/// <summary>
			/// Reverse path for getStatus, answered by the managed peer's virtual Status.
			/// </summary>
			static sbyte n_GetStatus (nint jnienv, nint native__this)
			{
				global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdResponse __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdResponse> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				return __this.Status;
			}
#pragma warning restore 0169

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient.PsdResponse']/method[@name='getStatus' and count(parameter)=0]"
			public virtual unsafe sbyte Status {
				[global::Android.Runtime.Register ("getStatus", "()B", "GetGetStatusHandler")]
				get {
					const string __id = "getStatus.()B";

					// Signed byte from Java getStatus; values above 127 on the Java side arrive as
					// negative numbers.
					var __rm = _members.InstanceMethods.InvokeVirtualSByteMethod (__id, this, null);
					return __rm;
				}
			}

		}

		/// <summary>
		/// Member cache for the outer Java client class. The sbyte constants that follow mirror the
		/// Java static fields named in their Register attributes and are compiled into callers as
		/// fixed values; the groups overlap (NotAllowed and OpCodeStartAccStream are both 5), so a
		/// byte only has meaning together with the field it was read from.
		/// </summary>
		static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient", typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient));

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='INVALID_PARAMETER']"
		[Register ("INVALID_PARAMETER")]
		public const sbyte InvalidParameter = (sbyte) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='NOT_ALLOWED']"
		[Register ("NOT_ALLOWED")]
		public const sbyte NotAllowed = (sbyte) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='OPERATION_FAILED']"
		[Register ("OPERATION_FAILED")]
		public const sbyte OperationFailed = (sbyte) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='OP_CODE_NOT_SUPPORTED']"
		[Register ("OP_CODE_NOT_SUPPORTED")]
		public const sbyte OpCodeNotSupported = (sbyte) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='OP_CODE_START_ACC_STREAM']"
		[Register ("OP_CODE_START_ACC_STREAM")]
		public const sbyte OpCodeStartAccStream = (sbyte) 5;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='OP_CODE_START_ECG_STREAM']"
		[Register ("OP_CODE_START_ECG_STREAM")]
		public const sbyte OpCodeStartEcgStream = (sbyte) 1;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='OP_CODE_START_OHR_STREAM']"
		[Register ("OP_CODE_START_OHR_STREAM")]
		public const sbyte OpCodeStartOhrStream = (sbyte) 3;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='OP_CODE_STOP_ACC_STREAM']"
		[Register ("OP_CODE_STOP_ACC_STREAM")]
		public const sbyte OpCodeStopAccStream = (sbyte) 6;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='OP_CODE_STOP_ECG_STREAM']"
		[Register ("OP_CODE_STOP_ECG_STREAM")]
		public const sbyte OpCodeStopEcgStream = (sbyte) 2;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='OP_CODE_STOP_OHR_STREAM']"
		[Register ("OP_CODE_STOP_OHR_STREAM")]
		public const sbyte OpCodeStopOhrStream = (sbyte) 4;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='PSD_CP']"
		[Register ("PSD_CP")]
		public static global::Java.Util.UUID PsdCp {
			// Each read fetches the static UUID field PSD_CP from Java and wraps it in a managed
			// peer; compare it with Equals, which asks Java to compare the UUID values, rather
			// than by reference, since separate reads may give separate peers.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("PSD_CP.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='PSD_PP']"
		[Register ("PSD_PP")]
		public static global::Java.Util.UUID PsdPp {
			// Static UUID field PSD_PP, fetched from Java on every read.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("PSD_PP.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='PSD_SERVICE']"
		[Register ("PSD_SERVICE")]
		public static global::Java.Util.UUID PsdService {
			// Static UUID field PSD_SERVICE, fetched from Java on every read.
			get { return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("PSD_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef)!; }
		}

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='RESPONSE_CODE']"
		[Register ("RESPONSE_CODE")]
		public const sbyte ResponseCode = (sbyte) -16;

		// Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/field[@name='SUCCESS']"
		[Register ("SUCCESS")]
		public const sbyte Success = (sbyte) 1;

		/// <summary>
		/// JNI class handle of the outer Java client class, hiding the one declared by BleGattBase.
		/// </summary>
		internal static new nint class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>The extensibility members for the declared type.</summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers? JniPeerMembers {
			// Points base-class JNI helpers at the outer class's member cache instead of
			// BleGattBase's.
			get {
				return _members;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override nint ThresholdClass {
			// Identifies the outer client's Java class to the base class.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// The managed BlePsdClient type, so the base class can tell a managed subclass apart
			// from this binding.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java client handle, used when Java hands such an object to managed
		/// code.
		/// </summary>
		protected BlePsdClient (nint javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/constructor[@name='BlePsdClient' and count(parameter)=1 and parameter[1][@type='com.renridor.androidcommunications.api.ble.model.gatt.BleGattTxInterface']]"
		[global::Android.Runtime.Register (".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", "")]
		public unsafe BlePsdClient (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface txInterface) : base (global::System.IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Returns early when the runtime has already attached a Java object to this peer.
			if (((global::Java.Lang.Object) this).Handle != global::System.IntPtr.Zero)
				return;

			// The try exists so that the finally block keeps txInterface alive for the whole Java
			// constructor call.
			try {
				const string __id = "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// txInterface is cast to Java.Lang.Object to obtain its handle, so an implementation
			// that does not derive from Java.Lang.Object throws InvalidCastException here; a null
			// txInterface reaches Java as null.
			__args [0] = new JniArgumentValue (txInterface == null ? IntPtr.Zero : ((global::Java.Lang.Object) txInterface).Handle);
			// Creates the Java object for this.GetType(); SetHandle binds it, and
			// FinishCreateInstance then runs the Java constructor with txInterface.
			var __r = _members.InstanceMethods.StartCreateInstance (__id, this.GetType (), __args);
			SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
			_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the txInterface peer reachable until the Java constructor has returned, so
				// its handle stays valid during the call.
				global::System.GC.KeepAlive (txInterface);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of monitorPPNotifications on a managed subclass.
		/// </summary>
		static global::System.Delegate? cb_monitorPPNotifications_Z;
#pragma warning disable 0169
		static global::System.Delegate GetMonitorPPNotifications_ZHandler ()
		{
			if (cb_monitorPPNotifications_Z == null)
				cb_monitorPPNotifications_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorPPNotifications_Z);
			return cb_monitorPPNotifications_Z;
		}

		/// <summary>
		/// Reverse path: passes checkConnection through to the managed override and hands Java a
		/// new local reference to the returned Flowable's Java object.
		/// </summary>
		static nint n_MonitorPPNotifications_Z (nint jnienv, nint native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.MonitorPPNotifications (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/method[@name='monitorPPNotifications' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[global::Android.Runtime.Register ("monitorPPNotifications", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorPPNotifications_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable MonitorPPNotifications (bool checkConnection)
		{
			// The signature (Z)L...Flowable; means one boolean argument and an RxJava3 Flowable
			// result.
			const string __id = "monitorPPNotifications.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			// The bool travels as a JNI boolean, matching Z in the signature.
			__args [0] = new JniArgumentValue (checkConnection);
			// Calls Java monitorPPNotifications and receives a local reference to the Flowable.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// Wraps the Java Flowable in a managed peer; the stream itself stays in Java and is
			// consumed through the RxJava3 binding.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for Java calls of processServiceData on a managed subclass.
		/// </summary>
		static global::System.Delegate? cb_processServiceData_Ljava_util_UUID_arrayBIZ;
#pragma warning disable 0169
		static global::System.Delegate GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler ()
		{
			if (cb_processServiceData_Ljava_util_UUID_arrayBIZ == null)
				cb_processServiceData_Ljava_util_UUID_arrayBIZ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLIZ_V) n_ProcessServiceData_Ljava_util_UUID_arrayBIZ);
			return cb_processServiceData_Ljava_util_UUID_arrayBIZ;
		}

		/// <summary>
		/// Reverse path for processServiceData: characteristic and data arrive as JNI references
		/// that the Java caller still owns.
		/// </summary>
		static void n_ProcessServiceData_Ljava_util_UUID_arrayBIZ (nint jnienv, nint native__this, nint native_characteristic, nint native_data, int status, bool notifying)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Nullable because Java may pass a null UUID, which maps to a null peer.
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			// Copies the Java byte[] into a new managed array; the managed override works on this
			// copy.
			byte[] data = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
			__this.ProcessServiceData (characteristic, data, status, notifying);
			// Writes the managed array back into the Java array after the override returns, so
			// in-place edits reach the Java caller.
			if (data != null)
				global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/method[@name='processServiceData' and count(parameter)=4 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register ("processServiceData", "(Ljava/util/UUID;[BIZ)V", "GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler")]
		public override unsafe void ProcessServiceData (global::Java.Util.UUID? characteristic, byte[] data, int status, bool notifying)
		{
			// Overrides BleGattBase's method by calling Java processServiceData on this object
			// with the four converted arguments.
			const string __id = "processServiceData.(Ljava/util/UUID;[BIZ)V";
			// Java receives a copy of data, not the managed array itself; a null data becomes a
			// zero handle.
			IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				// A null characteristic reaches Java as null; otherwise its existing JNI handle is
				// passed without copying.
				__args [0] = new JniArgumentValue (characteristic == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (native_data);
				__args [2] = new JniArgumentValue (status);
				__args [3] = new JniArgumentValue (notifying);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Copy-back and release of the Java array happen only for non-null data, so
				// changes Java made to the bytes reach the caller's array.
				if (data != null) {
					if (data != null)
						global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
				// Both KeepAlive calls keep the managed objects reachable until the Java call and
				// the copy-back are done.
				global::System.GC.KeepAlive (characteristic);
				global::System.GC.KeepAlive (data);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of processServiceDataWritten on a managed subclass.
		/// </summary>
		static global::System.Delegate? cb_processServiceDataWritten_Ljava_util_UUID_I;
#pragma warning disable 0169
		static global::System.Delegate GetProcessServiceDataWritten_Ljava_util_UUID_IHandler ()
		{
			if (cb_processServiceDataWritten_Ljava_util_UUID_I == null)
				cb_processServiceDataWritten_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLI_V) n_ProcessServiceDataWritten_Ljava_util_UUID_I);
			return cb_processServiceDataWritten_Ljava_util_UUID_I;
		}

		/// <summary>
		/// Reverse path: resolves the peer and the possibly null UUID, then calls the managed
		/// ProcessServiceDataWritten; there are no arrays, so nothing is copied back.
		/// </summary>
		static void n_ProcessServiceDataWritten_Ljava_util_UUID_I (nint jnienv, nint native__this, nint native_characteristic, int status)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, JniHandleOwnership.DoNotTransfer);
			__this.ProcessServiceDataWritten (characteristic, status);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/method[@name='processServiceDataWritten' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register ("processServiceDataWritten", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWritten_Ljava_util_UUID_IHandler")]
		public override unsafe void ProcessServiceDataWritten (global::Java.Util.UUID? characteristic, int status)
		{
			// Overrides BleGattBase's method by forwarding characteristic and status to Java
			// processServiceDataWritten; the try exists only for the KeepAlive in finally.
			try {
				const string __id = "processServiceDataWritten.(Ljava/util/UUID;I)V";
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null characteristic reaches Java as null.
				__args [0] = new JniArgumentValue (characteristic == null ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
				__args [1] = new JniArgumentValue (status);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps characteristic reachable until the Java call has returned.
				global::System.GC.KeepAlive (characteristic);
			}
		}

		/// <summary>
		/// Delegate cache for Java calls of readFeature on a managed subclass.
		/// </summary>
		static global::System.Delegate? cb_readFeature;
#pragma warning disable 0169
		static global::System.Delegate GetReadFeatureHandler ()
		{
			if (cb_readFeature == null)
				cb_readFeature = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_ReadFeature);
			return cb_readFeature;
		}

		/// <summary>
		/// Reverse path for readFeature: returns a new local reference to the Java object of the
		/// managed Single.
		/// </summary>
		static nint n_ReadFeature (nint jnienv, nint native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return Android.Runtime.JNIEnv.ToLocalJniHandle (__this.ReadFeature ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/method[@name='readFeature' and count(parameter)=0]"
		[global::Android.Runtime.Register ("readFeature", "()Lio/reactivex/rxjava3/core/Single;", "GetReadFeatureHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Single ReadFeature ()
		{
			// Signature ()L...Single; means no arguments and an RxJava3 Single result.
			const string __id = "readFeature.()Lio/reactivex/rxjava3/core/Single;";

			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
			// Wraps the Java Single; the binding type is not generic, so the item type it emits is
			// not stated here.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
		}

		/// <summary>
		/// Delegate cache for Java calls of sendControlPointCommand on a managed subclass.
		/// </summary>
		static global::System.Delegate? cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePsdClient_PsdMessage_arrayB;
#pragma warning disable 0169
		static global::System.Delegate GetSendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePsdClient_PsdMessage_arrayBHandler ()
		{
			if (cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePsdClient_PsdMessage_arrayB == null)
				cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePsdClient_PsdMessage_arrayB = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLL_L) n_SendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePsdClient_PsdMessage_arrayB);
			return cb_sendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePsdClient_PsdMessage_arrayB;
		}

		/// <summary>
		/// Reverse path for sendControlPointCommand: converts the command reference and the Java
		/// byte[] into managed values, calls the override and returns its Single to Java.
		/// </summary>
		static nint n_SendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePsdClient_PsdMessage_arrayB (nint jnienv, nint native__this, nint native_command, nint native__params)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Maps the Java enum constant to its managed PsdMessage peer; a null reference gives
			// null.
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage? command = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage> (native_command, JniHandleOwnership.DoNotTransfer);
			// Managed copy of the Java params array, which the override receives.
			byte[] @params = (byte[]) global::Android.Runtime.JNIEnv.GetArray (native__params, JniHandleOwnership.DoNotTransfer, typeof (byte));
			// The result handle is taken first; the params copy-back after it does not change what
			// is returned.
			var __ret = Android.Runtime.JNIEnv.ToLocalJniHandle (__this.SendControlPointCommand (command, @params));
			// Writes any edits the override made to params back into the Java array before
			// returning.
			if (@params != null)
				global::Android.Runtime.JNIEnv.CopyArray (@params, native__params);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePsdClient']/method[@name='sendControlPointCommand' and count(parameter)=2 and parameter[1][@type='com.renridor.androidcommunications.api.ble.model.gatt.client.BlePsdClient.PsdMessage'] and parameter[2][@type='byte[]']]"
		[global::Android.Runtime.Register ("sendControlPointCommand", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage;[B)Lio/reactivex/rxjava3/core/Single;", "GetSendControlPointCommand_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePsdClient_PsdMessage_arrayBHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Single SendControlPointCommand (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePsdClient.PsdMessage? command, byte[] @params)
		{
			// The signature takes a PsdMessage and a byte[] and returns an RxJava3 Single.
			const string __id = "sendControlPointCommand.(Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePsdClient$PsdMessage;[B)Lio/reactivex/rxjava3/core/Single;";
			// Copies params into a new Java array, or a zero handle when params is null.
			IntPtr native__params = global::Android.Runtime.JNIEnv.NewArray (@params);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				// A null command reaches Java as null; otherwise the constant's existing handle is
				// passed.
				__args [0] = new JniArgumentValue (command == null ? IntPtr.Zero : ((global::Java.Lang.Object) command).Handle);
				__args [1] = new JniArgumentValue (native__params);
				// Calls Java sendControlPointCommand and receives a local reference to its Single.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
				// Wraps the Single and takes over its local reference; the finally block still
				// runs after this return.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef)!;
			} finally {
				// Copies the Java array back into params and frees it, both only for non-null
				// params.
				if (@params != null) {
					if (@params != null)
						global::Android.Runtime.JNIEnv.CopyArray (native__params, @params);
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native__params);
				}
				// Both KeepAlive calls keep command and params reachable until the Java call and
				// copy-back are complete.
				global::System.GC.KeepAlive (command);
				global::System.GC.KeepAlive (@params);
			}
		}

	}
}
