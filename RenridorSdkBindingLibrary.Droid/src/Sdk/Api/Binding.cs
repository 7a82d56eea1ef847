/*
 * Lets managed code call a Java object whose declared type is the abstract BLE API class by
 * forwarding each abstract member through JNI. Each override follows one path. It turns string
 * arguments into new JNI local string references, passes Java-peer arguments by their handle (null
 * becomes IntPtr.Zero) and packs everything into a stack-allocated argument array. It then calls
 * the Java method through the shared static _members, keyed by a "name.signature" string. Object
 * results come back as local references that GetObject adopts with TransferLocalRef. Each finally
 * block deletes the string locals and keeps peer arguments reachable, and no call order is
 * enforced on this side.
 */
using System;
using System.CodeDom.Compiler;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']"
	[Register ("com/renridor/sdk/api/RenridorBleApi", DoNotGenerateAcw = true)]
	internal class RenridorBleApiInvoker : RenridorBleApi {
		/// <summary>
		/// This is the concrete wrapper used when Java hands back an instance of the abstract
		/// RenridorBleApi. Every member forwards through JNI to the Java object behind the handle. One
		/// shared peer-members instance per Java type resolves and caches the method IDs, keyed by
		/// the strings passed to the Invoke calls below. The Java type name here must match the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/RenridorBleApi", typeof (RenridorBleApiInvoker));

		/// <summary>
		/// The two attributes hide this plumbing property from the debugger and from editor
		/// completion. It returns the static _members, so the base Java.Lang.Object dispatch looks
		/// up members for this Java type rather than for a subclass.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdType also reads from _members. Its ManagedPeerType is the typeof argument given
		/// to the XAPeerMembers constructor, so both overrides change together if that constructor
		/// call is edited.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object reference and creates no Java object. The base class uses
		/// transfer to decide whether this wrapper adopts the reference or leaves it with the
		/// caller, so passing the wrong ownership value can lead to a double release or a leaked
		/// reference.
		/// </summary>
		public RenridorBleApiInvoker (IntPtr handle, JniHandleOwnership transfer) : base (handle, transfer)
		{
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='autoConnectToDevice' and count(parameter)=5 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='int'] and parameter[4][@type='java.util.concurrent.TimeUnit'] and parameter[5][@type='java.lang.String']]"
		[Register ("autoConnectToDevice", "(ILjava/lang/String;ILjava/util/concurrent/TimeUnit;Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", "GetAutoConnectToDevice_ILjava_lang_String_ILjava_util_concurrent_TimeUnit_Ljava_lang_String_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Completable AutoConnectToDevice (int p0, string? p1, int p2, global::Java.Util.Concurrent.TimeUnit? p3, string? p4)
		{
			// Each string argument becomes a JNI local reference to a Java string built from the
			// managed text. Both locals are created before the try, and the finally block releases
			// both whether the Java call returns or throws.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p4 = global::Android.Runtime.JNIEnv.NewString (p4);
			try {
				// There are five slots, one per Java parameter, in the exact order of the JNI
				// signature (I, String, I, TimeUnit, String). The block lives on this stack frame,
				// so it needs no freeing. Reordering these assignments would pass values into the
				// wrong Java parameters.
				JniArgumentValue* __args = stackalloc JniArgumentValue [5];
				// Primitive ints are copied by value into the slot and need no conversion or
				// cleanup.
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (p2);
				// TimeUnit is a Java peer, so only its JNI handle is passed, and a null argument
				// reaches Java as a null reference. Reading Handle does not keep p3 alive on its
				// own, which is why the finally calls GC.KeepAlive on it.
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				__args [4] = new JniArgumentValue (native_p4);
				// The id is the Java method name, a dot, then the JNI signature, and it must equal
				// the signature in the Register attribute above or the lookup fails at run time.
				// The "Abstract" invoke variant uses virtual dispatch, so the concrete Java
				// subclass's implementation runs.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("autoConnectToDevice.(ILjava/lang/String;ILjava/util/concurrent/TimeUnit;Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", this, __args);
				// JNI returns the Completable as a local reference. TransferLocalRef hands that
				// reference to the new managed wrapper, which takes over releasing it, so __rm is
				// never deleted here.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the two string locals made in this method are deleted here. The TimeUnit
				// handle belongs to its own peer and is not released.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p4);
				// Keeps the managed TimeUnit peer reachable until the JNI call has finished, so
				// its handle cannot be collected or invalidated while Java is still using it.
				global::System.GC.KeepAlive (p3);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='autoConnectToDevice' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='java.lang.String']]"
		[Register ("autoConnectToDevice", "(ILjava/lang/String;Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", "GetAutoConnectToDevice_ILjava_lang_String_Ljava_lang_String_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Completable AutoConnectToDevice (int p0, string? p1, string? p2)
		{
			// This is the three-argument overload, with an int and two strings. It has no
			// Java-peer argument, so its finally only deletes string locals and calls no
			// KeepAlive.
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			IntPtr native_p2 = global::Android.Runtime.JNIEnv.NewString (p2);
			try {
				// There are three slots, in signature order (I, String, String). Putting p2 in
				// slot 1 would swap the two strings on the Java side.
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (p0);
				__args [1] = new JniArgumentValue (native_p1);
				__args [2] = new JniArgumentValue (native_p2);
				// Its id differs from the five-argument overload only in the signature part. That
				// difference is what keeps the two overloads resolving to separate Java methods in
				// the _members cache.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("autoConnectToDevice.(ILjava/lang/String;Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Both string locals are released even if the invoke throws, which keeps the JNI
				// local reference table from filling when the same call fails again and again.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p2);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='backgroundEntered' and count(parameter)=0]"
		[Register ("backgroundEntered", "()V", "GetBackgroundEnteredHandler")]
		public unsafe override void BackgroundEntered ()
		{
			// Parameterless void calls pass null instead of an argument array, and there is
			// nothing to release or wrap afterwards.
			const string __id = "backgroundEntered.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='cleanup' and count(parameter)=0]"
		[Register ("cleanup", "()V", "GetCleanupHandler")]
		public unsafe override void Cleanup ()
		{
			// Same void, no-argument dispatch as BackgroundEntered. Any effect depends entirely on
			// the Java implementation behind the handle.
			const string __id = "cleanup.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='connectToDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("connectToDevice", "(Ljava/lang/String;)V", "GetConnectToDevice_Ljava_lang_String_Handler")]
		public unsafe override void ConnectToDevice (string? p0)
		{
			// A single string argument is converted to a JNI local. The method returns void, so
			// the only cleanup is deleting that local.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "connectToDevice.(Ljava/lang/String;)V";
				// A void invoke returns nothing to wrap. Any exception thrown by the Java method
				// still passes through the finally before it reaches the caller.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='disableSDKMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("disableSDKMode", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", "GetDisableSDKMode_Ljava_lang_String_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Completable DisableSDKMode (string? p0)
		{
			// Follows the same string-in, Completable-out pattern as EnableSDKMode, differing only
			// in the method id.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Java method builds and returns a Completable. This wrapper only forwards the
				// call and does not subscribe, so any work the Completable represents waits for a
				// caller to subscribe.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("disableSDKMode.(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", this, __args);
				// GetObject wraps the returned local reference as a managed Completable peer and
				// takes over its release through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='disconnectFromDevice' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("disconnectFromDevice", "(Ljava/lang/String;)V", "GetDisconnectFromDevice_Ljava_lang_String_Handler")]
		public unsafe override void DisconnectFromDevice (string? p0)
		{
			// Same shape as ConnectToDevice: one string local, a void invoke, and the local
			// deleted in finally.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				const string __id = "disconnectFromDevice.(Ljava/lang/String;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='enableSDKMode' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("enableSDKMode", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", "GetEnableSDKMode_Ljava_lang_String_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Completable EnableSDKMode (string? p0)
		{
			// Mirrors DisableSDKMode, so any change to argument handling there should be made here
			// as well.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("enableSDKMode.(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='fetchExercise' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.sdk.api.model.RenridorExerciseEntry']]"
		[Register ("fetchExercise", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorExerciseEntry;)Lio/reactivex/rxjava3/core/Single;", "GetFetchExercise_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorExerciseEntry_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Single FetchExercise (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorExerciseEntry? p1)
		{
			// FetchExercise passes a string and a model-object peer and returns a Single. The
			// string becomes a JNI local and the entry is passed by handle.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null entry reaches Java as a null reference. What Java does with it is decided
				// on the Java side.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("fetchExercise.(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorExerciseEntry;)Lio/reactivex/rxjava3/core/Single;", this, __args);
				// The result is typed as the raw Single wrapper, so callers must cast or convert
				// the item type themselves.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the entry peer alive until after the JNI call, which matters when the
				// caller holds no other reference to it.
				global::System.GC.KeepAlive (p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='foregroundEntered' and count(parameter)=0]"
		[Register ("foregroundEntered", "()V", "GetForegroundEnteredHandler")]
		public unsafe override void ForegroundEntered ()
		{
			// Uses the same void, no-argument dispatch as BackgroundEntered, with only the method
			// id changed.
			const string __id = "foregroundEntered.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='isFeatureReady' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
		[Register ("isFeatureReady", "(Ljava/lang/String;I)Z", "GetIsFeatureReady_Ljava_lang_String_IHandler")]
		public unsafe override bool IsFeatureReady (string? p0, int p1)
		{
			// Converts the string to a local before the try. The int in slot 1 is passed by value.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1);
				// The boolean comes back as a JNI primitive and is returned directly without any
				// wrapper. The return value is computed before the finally runs, so the string
				// local is still valid during the call.
				return _members.InstanceMethods.InvokeAbstractBooleanMethod ("isFeatureReady.(Ljava/lang/String;I)Z", this, __args);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='listExercises' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("listExercises", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Flowable;", "GetListExercises_Ljava_lang_String_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Flowable ListExercises (string? p0)
		{
			// ListExercises takes one string and returns a Flowable, a stream rather than a single
			// result.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("listExercises.(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
				// The Flowable is wrapped as a raw type, so the items it emits arrive as Java
				// objects and must be converted by the caller.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='removeExercise' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.sdk.api.model.RenridorExerciseEntry']]"
		[Register ("removeExercise", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorExerciseEntry;)Lio/reactivex/rxjava3/core/Completable;", "GetRemoveExercise_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorExerciseEntry_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Completable RemoveExercise (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorExerciseEntry? p1)
		{
			// RemoveExercise takes the same arguments as FetchExercise (a string and an entry
			// peer) but returns a Completable instead of a Single.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The entry is passed by handle and not copied, so Java works with the same object
				// the managed peer represents.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("removeExercise.(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorExerciseEntry;)Lio/reactivex/rxjava3/core/Completable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// The KeepAlive runs after the string local is deleted. Both steps sit in finally,
				// so they run whether or not the call throws.
				global::System.GC.KeepAlive (p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='requestFullStreamSettings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.sdk.api.RenridorBleApi.DeviceStreamingFeature']]"
		[Register ("requestFullStreamSettings", "(Ljava/lang/String;Lcom/renridor/sdk/api/RenridorBleApi$DeviceStreamingFeature;)Lio/reactivex/rxjava3/core/Single;", "GetRequestFullStreamSettings_Ljava_lang_String_Lcom_renridor_sdk_api_RenridorBleApi_DeviceStreamingFeature_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Single RequestFullStreamSettings (string? p0, global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature? p1)
		{
			// Argument handling is the same as RequestStreamSettings: a string local plus a
			// DeviceStreamingFeature peer passed by handle.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// DeviceStreamingFeature is a Java peer type, so only its handle crosses JNI, and
				// null is sent as a null reference.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The JNI signature returns a raw Single because Java generics are erased.
				// Metadata.xml records the element type as RenridorSensorSetting, but items from this
				// Single still arrive typed as Java objects.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("requestFullStreamSettings.(Ljava/lang/String;Lcom/renridor/sdk/api/RenridorBleApi$DeviceStreamingFeature;)Lio/reactivex/rxjava3/core/Single;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the feature peer reachable for the whole call. The string local is
				// released just before this.
				global::System.GC.KeepAlive (p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='requestRecordingStatus' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("requestRecordingStatus", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Single;", "GetRequestRecordingStatus_Ljava_lang_String_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Single RequestRecordingStatus (string? p0)
		{
			// RequestRecordingStatus takes one string and returns a Single, using the same
			// conversion and cleanup as StopRecording.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("requestRecordingStatus.(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Single;", this, __args);
				// The wrapped Single adopts the returned local reference, so no extra
				// DeleteLocalRef is needed for the result.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='requestStreamSettings' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.sdk.api.RenridorBleApi.DeviceStreamingFeature']]"
		[Register ("requestStreamSettings", "(Ljava/lang/String;Lcom/renridor/sdk/api/RenridorBleApi$DeviceStreamingFeature;)Lio/reactivex/rxjava3/core/Single;", "GetRequestStreamSettings_Ljava_lang_String_Lcom_renridor_sdk_api_RenridorBleApi_DeviceStreamingFeature_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Single RequestStreamSettings (string? p0, global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature? p1)
		{
			// Identical in structure to RequestFullStreamSettings, with only the Java method name
			// in the id and Register attribute differing.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// A null feature is sent to Java as a null reference. No check is made on the
				// managed side.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				// The same erasure applies here as in RequestFullStreamSettings, with the element
				// type recorded as RenridorSensorSetting in Metadata.xml.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("requestStreamSettings.(Ljava/lang/String;Lcom/renridor/sdk/api/RenridorBleApi$DeviceStreamingFeature;)Lio/reactivex/rxjava3/core/Single;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Single> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// The peer is kept alive until the JNI call has returned. It is not disposed here
				// because the caller owns it.
				global::System.GC.KeepAlive (p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='searchForDevice' and count(parameter)=0]"
		[Register ("searchForDevice", "()Lio/reactivex/rxjava3/core/Flowable;", "GetSearchForDeviceHandler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Flowable SearchForDevice ()
		{
			// With no arguments there are no locals and no argument array, so no try/finally is
			// needed.
			const string __id = "searchForDevice.()Lio/reactivex/rxjava3/core/Flowable;";
			var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod (__id, this, null);
			// The returned Flowable's local reference is adopted by the new wrapper, the same way
			// as the other object-returning calls.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='setApiCallback' and count(parameter)=1 and parameter[1][@type='com.renridor.sdk.api.RenridorBleApiCallbackProvider']]"
		[Register ("setApiCallback", "(Lcom/renridor/sdk/api/RenridorBleApiCallbackProvider;)V", "GetSetApiCallback_Lcom_renridor_sdk_api_RenridorBleApiCallbackProvider_Handler")]
		public unsafe override void SetApiCallback (global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider? p0)
		{
			// The try exists only so that KeepAlive runs after the call. No JNI local is created
			// in this method.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The interface argument is cast to Java.Lang.Object to reach its handle. An
				// implementation that does not derive from Java.Lang.Object throws
				// InvalidCastException here, before Java is called.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "setApiCallback.(Lcom/renridor/sdk/api/RenridorBleApiCallbackProvider;)V";
				// Passes the callback provider's handle to Java. Only the reference is sent, not a
				// copy of the object.
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				// KeepAlive only covers the duration of this call. Keeping the callback object
				// alive afterwards depends on other references to it.
				global::System.GC.KeepAlive (p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='setApiLogger' and count(parameter)=1 and parameter[1][@type='com.renridor.sdk.api.RenridorBleApi.RenridorBleApiLogger']]"
		[Register ("setApiLogger", "(Lcom/renridor/sdk/api/RenridorBleApi$RenridorBleApiLogger;)V", "GetSetApiLogger_Lcom_renridor_sdk_api_RenridorBleApi_RenridorBleApiLogger_Handler")]
		public unsafe override void SetApiLogger (global::Com.Renridor.Sdk.Api.RenridorBleApi.IRenridorBleApiLogger? p0)
		{
			// Same pattern as SetApiCallback: no locals, only a KeepAlive on the argument in
			// finally.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// The logger interface is cast to Java.Lang.Object for its handle. An
				// implementation that is not a Java peer makes the cast throw
				// InvalidCastException.
				__args [0] = new JniArgumentValue (p0 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p0).Handle);
				const string __id = "setApiLogger.(Lcom/renridor/sdk/api/RenridorBleApi$RenridorBleApiLogger;)V";
				_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
			} finally {
				global::System.GC.KeepAlive (p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='setAutomaticReconnection' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setAutomaticReconnection", "(Z)V", "GetSetAutomaticReconnection_ZHandler")]
		public unsafe override void SetAutomaticReconnection (bool p0)
		{
			// The bool is marshalled as a JNI boolean (Z). With no references to release, the
			// method needs no try/finally.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			const string __id = "setAutomaticReconnection.(Z)V";
			// Void invoke with a one-element argument array; nothing is returned or wrapped.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='setLocalTime' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.util.Calendar']]"
		[Register ("setLocalTime", "(Ljava/lang/String;Ljava/util/Calendar;)Lio/reactivex/rxjava3/core/Completable;", "GetSetLocalTime_Ljava_lang_String_Ljava_util_Calendar_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Completable SetLocalTime (string? p0, global::Java.Util.Calendar? p1)
		{
			// The string and the Calendar peer go in signature order (String, Calendar), and the
			// result is a Completable.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The Calendar is passed by handle, so Java reads the same Calendar object the
				// managed peer wraps rather than a snapshot taken here.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("setLocalTime.(Ljava/lang/String;Ljava/util/Calendar;)Lio/reactivex/rxjava3/core/Completable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the Calendar peer alive until the JNI call is over. The string local is
				// already deleted by this point.
				global::System.GC.KeepAlive (p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='setMtu' and count(parameter)=1 and parameter[1][@type='int']]"
		[Register ("setMtu", "(I)V", "GetSetMtu_IHandler")]
		public unsafe override void SetMtu (int p0)
		{
			// The int is forwarded unchanged. No range check happens here, so any bounds are
			// enforced only by the Java side, if at all.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			const string __id = "setMtu.(I)V";
			// Void invoke keyed by "setMtu.(I)V". That key must stay in step with the Register
			// attribute if the Java signature ever changes.
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='setRenridorFilter' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("setRenridorFilter", "(Z)V", "GetSetRenridorFilter_ZHandler")]
		public unsafe override void SetRenridorFilter (bool p0)
		{
			// The bool is marshalled as a JNI boolean, the same way as SetAutomaticReconnection.
			JniArgumentValue* __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (p0);
			const string __id = "setRenridorFilter.(Z)V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='shutDown' and count(parameter)=0]"
		[Register ("shutDown", "()V", "GetShutDownHandler")]
		public unsafe override void ShutDown ()
		{
			// Same void, no-argument dispatch as Cleanup. Any teardown effect is defined by the
			// Java implementation.
			const string __id = "shutDown.()V";
			_members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, null);
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='startAccStreaming' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.sdk.api.model.RenridorSensorSetting']]"
		[Register ("startAccStreaming", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartAccStreaming_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorSensorSetting_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Flowable StartAccStreaming (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorSensorSetting? p1)
		{
			// StartAccStreaming is the first of several stream starters sharing one shape: a
			// string local, a RenridorSensorSetting peer, and a Flowable result.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// The setting is passed by handle. A null setting becomes a null Java reference,
				// and what that means is decided by the Java method.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("startAccStreaming.(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
				// The Flowable wrapper adopts the returned local reference, and the stream is
				// raw-typed on the managed side.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the setting peer alive until the JNI call returns.
				global::System.GC.KeepAlive (p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='startEcgStreaming' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.sdk.api.model.RenridorSensorSetting']]"
		[Register ("startEcgStreaming", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartEcgStreaming_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorSensorSetting_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Flowable StartEcgStreaming (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorSensorSetting? p1)
		{
			// Same shape as StartAccStreaming, with only the Java method name differing in both
			// the id and the Register attribute.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				// Passes the setting handle, or IntPtr.Zero for null.
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("startEcgStreaming.(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// String local released and setting peer kept alive, exactly as in the other
				// stream starters.
				global::System.GC.KeepAlive (p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='startGyroStreaming' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.sdk.api.model.RenridorSensorSetting']]"
		[Register ("startGyroStreaming", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartGyroStreaming_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorSensorSetting_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Flowable StartGyroStreaming (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorSensorSetting? p1)
		{
			// Same shape as StartAccStreaming: a string local, a setting peer and a Flowable
			// result.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("startGyroStreaming.(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Cleanup matches the other stream starters: delete the string local, then keep
				// the setting peer alive.
				global::System.GC.KeepAlive (p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='startListenForRenridorHrBroadcasts' and count(parameter)=1 and parameter[1][@type='java.util.Set<java.lang.String>']]"
		[Register ("startListenForRenridorHrBroadcasts", "(Ljava/util/Set;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartListenForRenridorHrBroadcasts_Ljava_util_Set_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Flowable StartListenForRenridorHrBroadcasts (global::System.Collections.Generic.ICollection<string>? p0)
		{
			// The managed collection is converted into a Java Set local reference that matches the
			// Ljava/util/Set; parameter. Like a string local, this reference must be deleted in
			// finally.
			IntPtr native_p0 = global::Android.Runtime.JavaSet<string>.ToLocalJniHandle (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				// The Set is the only argument, and the call returns a Flowable.
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("startListenForRenridorHrBroadcasts.(Ljava/util/Set;)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Deletes the Set local reference created by ToLocalJniHandle, releasing it in the
				// same way as the string locals elsewhere.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Also keeps the managed collection reachable until after the call, covering the
				// case where the Java Set is backed by it.
				global::System.GC.KeepAlive (p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='startMagnetometerStreaming' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.sdk.api.model.RenridorSensorSetting']]"
		[Register ("startMagnetometerStreaming", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartMagnetometerStreaming_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorSensorSetting_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Flowable StartMagnetometerStreaming (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorSensorSetting? p1)
		{
			// Same shape as the other setting-based stream starters.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("startMagnetometerStreaming.(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the setting peer alive through the call.
				global::System.GC.KeepAlive (p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='startOhrPPIStreaming' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("startOhrPPIStreaming", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartOhrPPIStreaming_Ljava_lang_String_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Flowable StartOhrPPIStreaming (string? p0)
		{
			// This stream starter takes no RenridorSensorSetting, so the finally only has the string
			// local to release and no KeepAlive.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			// The try covers the stack allocation and the invoke, so the string local is freed
			// even if the Java call throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("startOhrPPIStreaming.(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
				// Like the other stream starters, the result is adopted as a raw Flowable wrapper.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='startOhrStreaming' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.sdk.api.model.RenridorSensorSetting']]"
		[Register ("startOhrStreaming", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartOhrStreaming_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorSensorSetting_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Flowable StartOhrStreaming (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorSensorSetting? p1)
		{
			// Same shape as the other setting-based stream starters. The only difference from
			// StartOhrPPIStreaming is the extra setting argument and its KeepAlive.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (p1 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p1).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("startOhrStreaming.(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				// Keeps the setting peer alive until after the JNI call.
				global::System.GC.KeepAlive (p1);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='startRecording' and count(parameter)=4 and parameter[1][@type='java.lang.String'] and parameter[2][@type='java.lang.String'] and parameter[3][@type='com.renridor.sdk.api.RenridorBleApi.RecordingInterval'] and parameter[4][@type='com.renridor.sdk.api.RenridorBleApi.SampleType']]"
		[Register ("startRecording", "(Ljava/lang/String;Ljava/lang/String;Lcom/renridor/sdk/api/RenridorBleApi$RecordingInterval;Lcom/renridor/sdk/api/RenridorBleApi$SampleType;)Lio/reactivex/rxjava3/core/Completable;", "GetStartRecording_Ljava_lang_String_Ljava_lang_String_Lcom_renridor_sdk_api_RenridorBleApi_RecordingInterval_Lcom_renridor_sdk_api_RenridorBleApi_SampleType_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Completable StartRecording (string? p0, string? p1, global::Com.Renridor.Sdk.Api.RenridorBleApi.RecordingInterval? p2, global::Com.Renridor.Sdk.Api.RenridorBleApi.SampleType? p3)
		{
			// Two strings become two JNI locals before the try. Both are deleted in finally
			// whatever the outcome.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			IntPtr native_p1 = global::Android.Runtime.JNIEnv.NewString (p1);
			try {
				// There are four slots in signature order: two strings, then the RecordingInterval
				// and SampleType peers.
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_p0);
				__args [1] = new JniArgumentValue (native_p1);
				// The interval and sample type are Java peer objects, so each is passed by handle
				// and null becomes a null reference.
				__args [2] = new JniArgumentValue (p2 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p2).Handle);
				__args [3] = new JniArgumentValue (p3 == null ? IntPtr.Zero : ((global::Java.Lang.Object) p3).Handle);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("startRecording.(Ljava/lang/String;Ljava/lang/String;Lcom/renridor/sdk/api/RenridorBleApi$RecordingInterval;Lcom/renridor/sdk/api/RenridorBleApi$SampleType;)Lio/reactivex/rxjava3/core/Completable;", this, __args);
				// The Completable's local reference is adopted by the wrapper via
				// TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p1);
				// Both peer arguments get a KeepAlive, one for each object whose handle was
				// passed. The string locals are released just before.
				global::System.GC.KeepAlive (p2);
				global::System.GC.KeepAlive (p3);
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']/method[@name='stopRecording' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("stopRecording", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", "GetStopRecording_Ljava_lang_String_Handler")]
		public unsafe override global::ReactiveX.RxJava3.Core.Completable StopRecording (string? p0)
		{
			// StopRecording takes one string and returns a Completable, with the same conversion
			// and cleanup as RequestRecordingStatus.
			IntPtr native_p0 = global::Android.Runtime.JNIEnv.NewString (p0);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_p0);
				var __rm = _members.InstanceMethods.InvokeAbstractObjectMethod ("stopRecording.(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", this, __args);
				return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Completable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// Only the string local needs releasing, because the returned Completable was
				// already adopted by its wrapper.
				global::Android.Runtime.JNIEnv.DeleteLocalRef (native_p0);
			}
		}
	}
}
