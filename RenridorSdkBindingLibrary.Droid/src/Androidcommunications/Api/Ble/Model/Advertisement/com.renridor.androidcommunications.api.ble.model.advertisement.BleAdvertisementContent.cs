/*
 * Exposes a Java advertisement-content object to managed code through JNI, so C# can read its
 * fields and call its methods. Each public member calls the Java method with the same name, found
 * through the shared _members table by a "name.signature" id string. It then turns the returned
 * JNI reference into a managed string, dictionary, wrapper object or primitive. Each member also
 * has a cached static delegate and a static n_ callback. The runtime uses these when a managed
 * subclass overrides the member, so calls that start in Java reach the managed override.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement {
	/// <summary>
	/// <para>*
	/// Advertisement content.
	/// </para>
	/// </summary>
	/// <java-name>
	/// com/renridor/androidcommunications/api/ble/model/advertisement/BleAdvertisementContent
	/// </java-name>
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/advertisement/BleAdvertisementContent", DoNotGenerateAcw=true)]
	public class BleAdvertisementContent : global::Java.Lang.Object {

		/// <java-name>
		/// BLE_ADV_RENRIDOR_PREFIX_IN_LOCAL_NAME
		/// </java-name>
		[Register ("BLE_ADV_RENRIDOR_PREFIX_IN_LOCAL_NAME")]
	public const string BleAdvRenridorPrefixInLocalName = (string) "Renridor";

		/// <summary>
		/// Ties the Java class path to this managed type. Every constructor, getter and method
		/// below resolves its Java method through this table, so the path must match the one in the
		/// Register attribute on the class.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/advertisement/BleAdvertisementContent", typeof (BleAdvertisementContent));

		/// <summary>
		/// Raw JNI handle of the Java class, looked up through _members. It is internal so that
		/// other wrapper code in this assembly can reach the class; `new` hides the inherited
		/// member of the same name.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Returns this class's member table, so that calls made through the base Java.Lang.Object
		/// resolve against this Java class and not a parent's.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType below both come from _members. They let the runtime
		/// compare an instance's actual managed type against this wrapper type when it decides how
		/// to dispatch a call.
		/// </summary>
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
		/// Used when the runtime wraps a Java object that already exists. transfer says whether
		/// this wrapper takes over the given reference or leaves it with the caller.
		/// </summary>
		protected BleAdvertisementContent (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/constructor[@name='BleAdvertisementContent' and count(parameter)=0]"
		[Register (".ctor", "()V", "")]
		public unsafe BleAdvertisementContent () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A handle is already set when the runtime builds this managed peer for a Java object
			// that already exists. Returning here stops a second Java instance from being created.
			if (Handle != IntPtr.Zero)
				return;

			// JNI signature of the Java constructor: no parameters, void return.
			const string __id = "()V";
		
			try {
				// StartCreateInstance receives GetType(), so a managed subclass is created through
				// its own Java peer class and not through this one. SetHandle takes over the
				// returned local reference. FinishCreateInstance then completes construction once
				// this managed object is bound to the Java one.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, GetType (), null);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance (__id, this, null);
			} finally {
			}
		}

		/// <summary>
		/// Holds the callback delegate for getAdvertisementData. It is built once on first request
		/// and reused after that, as with every cb_ field below.
		/// </summary>
		static Delegate cb_getAdvertisementData;
#pragma warning disable 0169
		/// <summary>
		/// Named as the third argument of the Register attribute on AdvertisementData. The runtime
		/// asks for this delegate only when a managed subclass overrides the property.
		/// </summary>
		static Delegate GetGetAdvertisementDataHandler ()
		{
			if (cb_getAdvertisementData == null)
				cb_getAdvertisementData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvertisementData);
			return cb_getAdvertisementData;
		}

		/// <summary>
		/// Entry point for Java calls to an overridden getAdvertisementData. It finds the managed
		/// peer for native__this with DoNotTransfer, because the Java caller still owns that
		/// reference. It reads the managed property and converts the dictionary into a new local
		/// JNI reference, which is returned to Java.
		/// </summary>
		static IntPtr n_GetAdvertisementData (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AdvertisementData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getAdvertisementData, whose signature returns java.util.HashMap. The map
		/// comes back as an IDictionary keyed by AD_TYPE with byte[] values.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]> AdvertisementData {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='getAdvertisementData' and count(parameter)=0]"
			[Register ("getAdvertisementData", "()Ljava/util/HashMap;", "GetGetAdvertisementDataHandler")]
			get {
				const string __id = "getAdvertisementData.()Ljava/util/HashMap;";
			
				// The Java method is resolved by the id string. The object result arrives as a
				// local reference that must be released or handed over.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// TransferLocalRef gives the local reference to the returned dictionary, so
				// nothing is deleted here and the reference is not released twice.
				return global::Android.Runtime.JavaDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for getAdvertisementDataAll. It follows the same lazy pattern as
		/// the other cb_ fields.
		/// </summary>
		static Delegate cb_getAdvertisementDataAll;
#pragma warning disable 0169
		static Delegate GetGetAdvertisementDataAllHandler ()
		{
			if (cb_getAdvertisementDataAll == null)
				cb_getAdvertisementDataAll = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvertisementDataAll);
			return cb_getAdvertisementDataAll;
		}

		/// <summary>
		/// Same marshalling as n_GetAdvertisementData, but it reads AdvertisementDataAll from the
		/// managed peer.
		/// </summary>
		static IntPtr n_GetAdvertisementDataAll (IntPtr jnienv, IntPtr native__this)
		{
			return global::Android.Runtime.JavaDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AdvertisementDataAll);
		}
#pragma warning restore 0169

		/// <summary>
		/// Same shape as AdvertisementData: a Java HashMap returned as an AD_TYPE to byte[]
		/// dictionary. It differs only in calling getAdvertisementDataAll.
		/// </summary>
		public virtual unsafe global::System.Collections.Generic.IDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]> AdvertisementDataAll {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='getAdvertisementDataAll' and count(parameter)=0]"
			[Register ("getAdvertisementDataAll", "()Ljava/util/HashMap;", "GetGetAdvertisementDataAllHandler")]
			get {
				const string __id = "getAdvertisementDataAll.()Ljava/util/HashMap;";
			
				// The id must name getAdvertisementDataAll exactly. If it named
				// getAdvertisementData, this property would silently return the other map.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return global::Android.Runtime.JavaDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for getAdvertisementEventType.
		/// </summary>
		static Delegate cb_getAdvertisementEventType;
#pragma warning disable 0169
		static Delegate GetGetAdvertisementEventTypeHandler ()
		{
			if (cb_getAdvertisementEventType == null)
				cb_getAdvertisementEventType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetAdvertisementEventType);
			return cb_getAdvertisementEventType;
		}

		/// <summary>
		/// Turns the managed EVENT_TYPE result into a new local reference for the Java caller,
		/// through JNIEnv.ToLocalJniHandle.
		/// </summary>
		static IntPtr n_GetAdvertisementEventType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AdvertisementEventType);
		}
#pragma warning restore 0169

		/// <summary>
		/// The signature's `BleUtils$EVENT_TYPE` is the JNI form of a nested Java type, and it maps
		/// to the managed BleUtils.EVENT_TYPE wrapper.
		/// </summary>
		public virtual unsafe global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.EVENT_TYPE AdvertisementEventType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='getAdvertisementEventType' and count(parameter)=0]"
			[Register ("getAdvertisementEventType", "()Lcom/renridor/androidcommunications/common/ble/BleUtils$EVENT_TYPE;", "GetGetAdvertisementEventTypeHandler")]
			get {
				const string __id = "getAdvertisementEventType.()Lcom/renridor/androidcommunications/common/ble/BleUtils$EVENT_TYPE;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the returned reference as EVENT_TYPE, and TransferLocalRef hands
				// ownership of that local reference to the wrapper.
				return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.EVENT_TYPE> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for getAdvertisementTimeStamp.
		/// </summary>
		static Delegate cb_getAdvertisementTimeStamp;
#pragma warning disable 0169
		static Delegate GetGetAdvertisementTimeStampHandler ()
		{
			if (cb_getAdvertisementTimeStamp == null)
				cb_getAdvertisementTimeStamp = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetAdvertisementTimeStamp);
			return cb_getAdvertisementTimeStamp;
		}

		/// <summary>
		/// The primitive long passes straight back to Java, so no reference has to be created or
		/// released.
		/// </summary>
		static long n_GetAdvertisementTimeStamp (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).AdvertisementTimeStamp;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "()J" means no parameters and a Java long return. So the value is a 64-bit
		/// long, and the Int64 invoke call is used.
		/// </summary>
		public virtual unsafe long AdvertisementTimeStamp {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='getAdvertisementTimeStamp' and count(parameter)=0]"
			[Register ("getAdvertisementTimeStamp", "()J", "GetGetAdvertisementTimeStampHandler")]
			get {
				const string __id = "getAdvertisementTimeStamp.()J";
			
				// A primitive result needs no handle conversion, unlike the object getters above.
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback delegate cache for isNonConnectableAdvertisement.
		/// </summary>
		static Delegate cb_isNonConnectableAdvertisement;
#pragma warning disable 0169
		static Delegate GetIsNonConnectableAdvertisementHandler ()
		{
			if (cb_isNonConnectableAdvertisement == null)
				cb_isNonConnectableAdvertisement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_IsNonConnectableAdvertisement);
			return cb_isNonConnectableAdvertisement;
		}

		/// <summary>
		/// Returns the managed override's bool to Java unchanged.
		/// </summary>
		static bool n_IsNonConnectableAdvertisement (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).IsNonConnectableAdvertisement;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "()Z" is a Java boolean, read with InvokeVirtualBooleanMethod.
		/// </summary>
		public virtual unsafe bool IsNonConnectableAdvertisement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='isNonConnectableAdvertisement' and count(parameter)=0]"
			[Register ("isNonConnectableAdvertisement", "()Z", "GetIsNonConnectableAdvertisementHandler")]
			get {
				const string __id = "isNonConnectableAdvertisement.()Z";
			
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback delegate cache for getMedianRssi.
		/// </summary>
		static Delegate cb_getMedianRssi;
#pragma warning disable 0169
		static Delegate GetGetMedianRssiHandler ()
		{
			if (cb_getMedianRssi == null)
				cb_getMedianRssi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetMedianRssi);
			return cb_getMedianRssi;
		}

		/// <summary>
		/// Passes the overridden int straight back to Java.
		/// </summary>
		static int n_GetMedianRssi (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).MedianRssi;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "()I" is a 32-bit Java int, read with the Int32 invoke. The value is whatever
		/// the Java method returns; no range is enforced here.
		/// </summary>
		public virtual unsafe int MedianRssi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='getMedianRssi' and count(parameter)=0]"
			[Register ("getMedianRssi", "()I", "GetGetMedianRssiHandler")]
			get {
				const string __id = "getMedianRssi.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback delegate cache for getName.
		/// </summary>
		static Delegate cb_getName;
#pragma warning disable 0169
		static Delegate GetGetNameHandler ()
		{
			if (cb_getName == null)
				cb_getName = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetName);
			return cb_getName;
		}

		/// <summary>
		/// JNIEnv.NewString creates a Java string from the managed Name, as a local reference
		/// returned to the Java caller.
		/// </summary>
		static IntPtr n_GetName (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Name);
		}
#pragma warning restore 0169

		/// <summary>
		/// Calls the Java getName; the signature's return is java.lang.String.
		/// </summary>
		public virtual unsafe string Name {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='getName' and count(parameter)=0]"
			[Register ("getName", "()Ljava/lang/String;", "GetGetNameHandler")]
			get {
				const string __id = "getName.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetString with TransferLocalRef reads the Java string into a managed string and
				// takes ownership of the local reference.
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for getRenridorDeviceId.
		/// </summary>
		static Delegate cb_getRenridorDeviceId;
#pragma warning disable 0169
		static Delegate GetGetRenridorDeviceIdHandler ()
		{
			if (cb_getRenridorDeviceId == null)
				cb_getRenridorDeviceId = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenridorDeviceId);
			return cb_getRenridorDeviceId;
		}

		/// <summary>
		/// Converts the overridden managed string into a new Java string for the caller, as
		/// n_GetName does.
		/// </summary>
		static IntPtr n_GetRenridorDeviceId (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RenridorDeviceId);
		}
#pragma warning restore 0169

		/// <summary>
		/// String-valued device id. The Java object returns it as java.lang.String, and it is
		/// converted as in Name.
		/// </summary>
		public virtual unsafe string RenridorDeviceId {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='getRenridorDeviceId' and count(parameter)=0]"
			[Register ("getRenridorDeviceId", "()Ljava/lang/String;", "GetGetRenridorDeviceIdHandler")]
			get {
				const string __id = "getRenridorDeviceId.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for getRenridorDeviceIdInt.
		/// </summary>
		static Delegate cb_getRenridorDeviceIdInt;
#pragma warning disable 0169
		static Delegate GetGetRenridorDeviceIdIntHandler ()
		{
			if (cb_getRenridorDeviceIdInt == null)
				cb_getRenridorDeviceIdInt = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_J) n_GetRenridorDeviceIdInt);
			return cb_getRenridorDeviceIdInt;
		}

		/// <summary>
		/// Returns the managed long directly, matching the "J" return in the Java signature.
		/// </summary>
		static long n_GetRenridorDeviceIdInt (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RenridorDeviceIdInt;
		}
#pragma warning restore 0169

		/// <summary>
		/// Despite the member name, the signature "()J" declares a 64-bit Java long. That is why
		/// the property type is long and it reads through InvokeVirtualInt64Method.
		/// </summary>
		public virtual unsafe long RenridorDeviceIdInt {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='getRenridorDeviceIdInt' and count(parameter)=0]"
			[Register ("getRenridorDeviceIdInt", "()J", "GetGetRenridorDeviceIdIntHandler")]
			get {
				const string __id = "getRenridorDeviceIdInt.()J";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt64Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback delegate cache for getRenridorDeviceType.
		/// </summary>
		static Delegate cb_getRenridorDeviceType;
#pragma warning disable 0169
		static Delegate GetGetRenridorDeviceTypeHandler ()
		{
			if (cb_getRenridorDeviceType == null)
				cb_getRenridorDeviceType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenridorDeviceType);
			return cb_getRenridorDeviceType;
		}

		/// <summary>
		/// Creates a Java string from the overridden managed value, for return to Java.
		/// </summary>
		static IntPtr n_GetRenridorDeviceType (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.NewString (global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RenridorDeviceType);
		}
#pragma warning restore 0169

		/// <summary>
		/// Device type as a string, marshalled the same way as Name and RenridorDeviceId.
		/// </summary>
		public virtual unsafe string RenridorDeviceType {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='getRenridorDeviceType' and count(parameter)=0]"
			[Register ("getRenridorDeviceType", "()Ljava/lang/String;", "GetGetRenridorDeviceTypeHandler")]
			get {
				const string __id = "getRenridorDeviceType.()Ljava/lang/String;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				return JNIEnv.GetString (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for getRenridorHrAdvertisement.
		/// </summary>
		static Delegate cb_getRenridorHrAdvertisement;
#pragma warning disable 0169
		static Delegate GetGetRenridorHrAdvertisementHandler ()
		{
			if (cb_getRenridorHrAdvertisement == null)
				cb_getRenridorHrAdvertisement = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetRenridorHrAdvertisement);
			return cb_getRenridorHrAdvertisement;
		}

		/// <summary>
		/// Turns the managed BleRenridorHrAdvertisement into a new local JNI reference for the Java
		/// caller.
		/// </summary>
		static IntPtr n_GetRenridorHrAdvertisement (IntPtr jnienv, IntPtr native__this)
		{
			return JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).RenridorHrAdvertisement);
		}
#pragma warning restore 0169

		/// <summary>
		/// Returns the Java BleRenridorHrAdvertisement object as its managed wrapper type, which is
		/// named in the return part of the signature.
		/// </summary>
		public virtual unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleRenridorHrAdvertisement RenridorHrAdvertisement {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='getRenridorHrAdvertisement' and count(parameter)=0]"
			[Register ("getRenridorHrAdvertisement", "()Lcom/renridor/androidcommunications/api/ble/model/advertisement/BleRenridorHrAdvertisement;", "GetGetRenridorHrAdvertisementHandler")]
			get {
				const string __id = "getRenridorHrAdvertisement.()Lcom/renridor/androidcommunications/api/ble/model/advertisement/BleRenridorHrAdvertisement;";
			
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// GetObject wraps the result as BleRenridorHrAdvertisement and takes ownership of
				// the local reference through TransferLocalRef.
				return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleRenridorHrAdvertisement> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Callback delegate cache for getRssi.
		/// </summary>
		static Delegate cb_getRssi;
#pragma warning disable 0169
		static Delegate GetGetRssiHandler ()
		{
			if (cb_getRssi == null)
				cb_getRssi = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetRssi);
			return cb_getRssi;
		}

		/// <summary>
		/// Passes the overridden int straight back to Java.
		/// </summary>
		static int n_GetRssi (IntPtr jnienv, IntPtr native__this)
		{
			return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer).Rssi;
		}
#pragma warning restore 0169

		/// <summary>
		/// Signature "()I": a Java int read through InvokeVirtualInt32Method. The id "getRssi.()I"
		/// is the method name, a dot, then the JNI signature.
		/// </summary>
		public virtual unsafe int Rssi {
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='getRssi' and count(parameter)=0]"
			[Register ("getRssi", "()I", "GetGetRssiHandler")]
			get {
				const string __id = "getRssi.()I";
			
				var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
				return __rm;
			}
		}

		/// <summary>
		/// Callback delegate cache for containsService. Its name carries the parameter type to tell
		/// overloads apart.
		/// </summary>
		static Delegate cb_containsService_Ljava_lang_String_;
#pragma warning disable 0169
		static Delegate GetContainsService_Ljava_lang_String_Handler ()
		{
			if (cb_containsService_Ljava_lang_String_ == null)
				cb_containsService_Ljava_lang_String_ = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPL_Z) n_ContainsService_Ljava_lang_String_);
			return cb_containsService_Ljava_lang_String_;
		}

		/// <summary>
		/// Java hands over service as a jstring that the caller still owns, so GetString uses
		/// DoNotTransfer and the reference is not deleted here.
		/// </summary>
		static bool n_ContainsService_Ljava_lang_String_ (IntPtr jnienv, IntPtr native__this, IntPtr native_service)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			string service = JNIEnv.GetString (native_service, JniHandleOwnership.DoNotTransfer);
			// Calls the managed ContainsService, which may be a subclass override, and returns its
			// bool to Java.
			bool __ret = __this.ContainsService (service);
			return __ret;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='containsService' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
		[Register ("containsService", "(Ljava/lang/String;)Z", "GetContainsService_Ljava_lang_String_Handler")]
		public virtual unsafe bool ContainsService (string service)
		{
			// Signature "(Ljava/lang/String;)Z": one String parameter, boolean result.
			const string __id = "containsService.(Ljava/lang/String;)Z";
			// Creates a new local Java string for the argument. It is owned by this method and
			// released in the finally block.
			IntPtr native_service = JNIEnv.NewString (service);
			try {
				// One slot per Java parameter, on the stack, so no heap allocation or pinning is
				// needed for the argument array.
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				__args [0] = new JniArgumentValue (native_service);
				var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, __args);
				return __rm;
			} finally {
				// Runs whether or not the Java call throws, so the local reference created above
				// is always released. JNI allows only a limited number of local references per
				// native frame.
				JNIEnv.DeleteLocalRef (native_service);
			}
		}

		/// <summary>
		/// Callback delegate cache for processAdvertisementData. Its name spells out all three
		/// parameter types.
		/// </summary>
		static Delegate cb_processAdvertisementData_Ljava_util_HashMap_Lcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_I;
#pragma warning disable 0169
		static Delegate GetProcessAdvertisementData_Ljava_util_HashMap_Lcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_IHandler ()
		{
			if (cb_processAdvertisementData_Ljava_util_HashMap_Lcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_I == null)
				cb_processAdvertisementData_Ljava_util_HashMap_Lcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_I = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPLLI_V) n_ProcessAdvertisementData_Ljava_util_HashMap_Lcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_I);
			return cb_processAdvertisementData_Ljava_util_HashMap_Lcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_I;
		}

		/// <summary>
		/// Java calls this with a HashMap, an EVENT_TYPE and an int. Both object arguments belong
		/// to the Java caller, so they are wrapped with DoNotTransfer.
		/// </summary>
		static void n_ProcessAdvertisementData_Ljava_util_HashMap_Lcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_I (IntPtr jnienv, IntPtr native__this, IntPtr native_advData, IntPtr native_advertisementEventType, int rssi)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			global::System.Collections.Generic.IDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]> advData = global::Android.Runtime.JavaDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>.FromJniHandle (native_advData, JniHandleOwnership.DoNotTransfer);
			global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.EVENT_TYPE advertisementEventType = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.EVENT_TYPE> (native_advertisementEventType, JniHandleOwnership.DoNotTransfer);
			// Forwards the converted arguments to the managed, possibly overridden,
			// ProcessAdvertisementData.
			__this.ProcessAdvertisementData (advData, advertisementEventType, rssi);
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='processAdvertisementData' and count(parameter)=3 and parameter[1][@type='java.util.HashMap'] and parameter[2][@type='com.renridor.androidcommunications.common.ble.BleUtils.EVENT_TYPE'] and parameter[3][@type='int']]"
		[Register ("processAdvertisementData", "(Ljava/util/HashMap;Lcom/renridor/androidcommunications/common/ble/BleUtils$EVENT_TYPE;I)V", "GetProcessAdvertisementData_Ljava_util_HashMap_Lcom_renridor_androidcommunications_common_ble_BleUtils_EVENT_TYPE_IHandler")]
		public virtual unsafe void ProcessAdvertisementData (global::System.Collections.Generic.IDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]> advData, global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.EVENT_TYPE advertisementEventType, int rssi)
		{
			// Signature "(Ljava/util/HashMap;L…BleUtils$EVENT_TYPE;I)V": a HashMap, an EVENT_TYPE
			// and an int, returning void. The __args slots 0, 1 and 2 below must keep this order.
			const string __id = "processAdvertisementData.(Ljava/util/HashMap;Lcom/renridor/androidcommunications/common/ble/BleUtils$EVENT_TYPE;I)V";
			// Turns the managed dictionary into a local JNI reference, which the finally block
			// releases.
			IntPtr native_advData = global::Android.Runtime.JavaDictionary<global::Com.Renridor.Androidcommunications.Common.Ble.BleUtils.AD_TYPE, byte[]>.ToLocalJniHandle (advData);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_advData);
				// A null event type is passed as a zero handle. Otherwise the wrapper's own handle
				// is passed; it was not created as a new local reference here, so it is not
				// deleted afterwards.
				__args [1] = new JniArgumentValue ((advertisementEventType == null) ? IntPtr.Zero : ((global::Java.Lang.Object) advertisementEventType).Handle);
				// rssi goes across as a plain Java int in the third slot.
				__args [2] = new JniArgumentValue (rssi);
				_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, __args);
			} finally {
				// Keeps the managed dictionary and event type reachable until the Java call has
				// returned. Otherwise the garbage collector could collect them while Java is still
				// using their handles.
				global::System.GC.KeepAlive (advData);
				global::System.GC.KeepAlive (advertisementEventType);
				// Releases only the local reference that was created for the dictionary argument.
				JNIEnv.DeleteLocalRef (native_advData);
			}
		}

		/// <summary>
		/// Callback delegate cache for resetAdvertisementData.
		/// </summary>
		static Delegate cb_resetAdvertisementData;
#pragma warning disable 0169
		static Delegate GetResetAdvertisementDataHandler ()
		{
			if (cb_resetAdvertisementData == null)
				cb_resetAdvertisementData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_V) n_ResetAdvertisementData);
			return cb_resetAdvertisementData;
		}

		/// <summary>
		/// Finds the managed peer without taking over the caller's reference, then calls its
		/// managed ResetAdvertisementData.
		/// </summary>
		static void n_ResetAdvertisementData (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Advertisement.BleAdvertisementContent> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			__this.ResetAdvertisementData ();
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.advertisement']/class[@name='BleAdvertisementContent']/method[@name='resetAdvertisementData' and count(parameter)=0]"
		[Register ("resetAdvertisementData", "()V", "GetResetAdvertisementDataHandler")]
		public virtual unsafe void ResetAdvertisementData ()
		{
			// Signature "()V": no parameters and no result.
			const string __id = "resetAdvertisementData.()V";
		
			// With no parameters, null is passed for the argument pointer instead of allocating an
			// empty __args array.
			_members.InstanceMethods.InvokeVirtualVoidMethod (__id, this, null);
		}
	}
}
