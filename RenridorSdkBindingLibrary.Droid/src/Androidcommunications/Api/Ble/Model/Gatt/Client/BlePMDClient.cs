/*
 * Wraps a Java BLE GATT client class for C#. Each managed call is sent across JNI to the Java
 * member with the same registered name and signature, and Java can call back into managed
 * overrides. Outgoing calls go through the shared _members table: a "name.signature" id selects
 * the Java member, arguments go into stack-allocated JniArgumentValue slots, and the returned
 * local reference is wrapped with TransferLocalRef. Incoming calls reach static n_ methods through
 * delegates that the Get...Handler methods build once and keep in cb_ fields. The Monitor methods
 * share one shape, a bool checkConnection in and a nullable Flowable out. The static UUID
 * properties reread their Java fields on every access.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client {
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient", DoNotGenerateAcw=true)]
	public partial class BlePMDClient : global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase {

		/// <summary>
		/// Cached delegate for the PmdFeatureData callback. It stays null until
		/// GetGetPmdFeatureDataHandler first runs and is shared by every instance, because it is
		/// static.
		/// </summary>
		static Delegate? cb_getPmdFeatureData;
#pragma warning disable 0169
		/// <summary>
		/// Returns the delegate that lets Java reach n_GetPmdFeatureData. This method is found only
		/// through the name given in the Register attribute on the PmdFeatureData getter, and
		/// nothing here calls it directly.
		/// </summary>
		static Delegate GetGetPmdFeatureDataHandler ()
		{
			// Lazy creation means the delegate is built on the first request and the same object
			// is returned on every later request. CreateDelegate wraps the static method so it can
			// be handed to the runtime as a JNI native entry point.
			if (cb_getPmdFeatureData == null)
				cb_getPmdFeatureData = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetPmdFeatureData);
			return cb_getPmdFeatureData;
		}

		/// <summary>
		/// Entry point that Java calls with its JNI environment pointer and a reference to the Java
		/// object. It turns that reference into the managed wrapper and runs the virtual
		/// PmdFeatureData getter, so an override in a managed subclass answers the Java call.
		/// </summary>
		static global::System.IntPtr n_GetPmdFeatureData (IntPtr jnienv, IntPtr native__this)
		{
			// DoNotTransfer is used because the incoming reference belongs to the Java caller.
			// Taking ownership here would release a reference the caller still holds.
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// The managed result is handed back as a new local reference, which Java takes over
			// when the native call returns. A null result goes back as a Java null.
			return JNIEnv.ToLocalJniHandle (__this.PmdFeatureData);
		}
#pragma warning restore 0169

		/// <summary>
		/// Static Java field, read again through JNI each time the property is accessed. The value
		/// is not cached on the managed side, so every read costs one field lookup.
		/// </summary>
		[Register ("PMD_CP")]
		public static global::Java.Util.UUID PmdCp {
			get {
				// The id string has the form "fieldName.typeDescriptor", here a java.util.UUID.
				// TransferLocalRef lets the wrapper take over the local reference that the field
				// read returned.
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("PMD_CP.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same pattern as PmdCp: a java.util.UUID static field, fetched again on each access.
		/// </summary>
		[Register ("PMD_DATA")]
		public static global::Java.Util.UUID PmdData {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("PMD_DATA.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}

		/// <summary>
		/// Same pattern as PmdCp and PmdData, read from the Java field with the matching registered
		/// name.
		/// </summary>
		[Register ("PMD_SERVICE")]
		public static global::Java.Util.UUID PmdService {
			get {
				return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (_members.StaticFields.GetObjectValue ("PMD_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef)!;
			}
		}
		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='getPmdFeatureData' and count(parameter)=0]"
		public virtual unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdFeature? PmdFeatureData {
			// The three Register values are the Java method name, its JNI signature (no
			// parameters, returning the nested PmdFeature type) and the handler method used to
			// bind Java calls back to this getter.
			[Register ("getPmdFeatureData", "()Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdFeature;", "GetGetPmdFeatureDataHandler")]
			get {
				// The id joins the method name and the JNI signature with a dot. A typo in either
				// part makes the lookup fail at call time instead of at build time.
				const string __id = "getPmdFeatureData.()Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdFeature;";

				// The arguments are null because the Java method takes no parameters. The call is
				// virtual, so a Java subclass override of getPmdFeatureData is the one that runs.
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The Java result is wrapped as the nested PmdFeature type and owns the returned
				// local reference. The nullable return type covers a Java null.
				return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdFeature> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			}
		}

		/// <summary>
		/// Cached delegate for the MonitorAccNotifications callback. The _Z suffix on the name
		/// mirrors the single boolean parameter.
		/// </summary>
		static Delegate? cb_monitorAccNotifications_Z;
#pragma warning disable 0169
		/// <summary>
		/// Handler named in the Register attribute of MonitorAccNotifications. Like the other
		/// handlers, it is reached only by that name.
		/// </summary>
		static Delegate GetMonitorAccNotifications_ZHandler ()
		{
			// The marshal type _JniMarshal_PPZ_L differs from the one used for PmdFeatureData only
			// by the added boolean (Z) parameter between the two pointers and the reference
			// result.
			if (cb_monitorAccNotifications_Z == null)
				cb_monitorAccNotifications_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorAccNotifications_Z);
			return cb_monitorAccNotifications_Z;
		}

		/// <summary>
		/// Java-to-managed bridge. The checkConnection flag arrives already converted from a JNI
		/// boolean and is passed unchanged to the virtual managed method.
		/// </summary>
		static global::System.IntPtr n_MonitorAccNotifications_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			// Whatever Flowable the managed method returns, including one from an override, goes
			// back to Java as a fresh local reference.
			return JNIEnv.ToLocalJniHandle (__this.MonitorAccNotifications (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorAccNotifications' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorAccNotifications", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorAccNotifications_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorAccNotifications (bool checkConnection)
		{
			// The signature "(Z)Lio/reactivex/rxjava3/core/Flowable;" means one boolean parameter
			// and an RxJava 3 Flowable result. It must match the Java method exactly.
			const string __id = "monitorAccNotifications.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			// One stack slot is enough for the single boolean. The slot lives only for this call,
			// which is why the invoke happens inside the same method.
			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Virtual dispatch runs the Java override if the underlying object is a Java subclass
			// instance.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			// The Flowable wrapper takes ownership of the returned local reference. Subscribing
			// and disposing are left to the caller.
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorAfeOperationMode. It is built lazily and shared in the same
		/// way as the MonitorAccNotifications one.
		/// </summary>
		static Delegate? cb_monitorAfeOperationMode_Z;
#pragma warning disable 0169
		static Delegate GetMonitorAfeOperationMode_ZHandler ()
		{
			if (cb_monitorAfeOperationMode_Z == null)
				cb_monitorAfeOperationMode_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorAfeOperationMode_Z);
			return cb_monitorAfeOperationMode_Z;
		}

		/// <summary>
		/// Bridges Java calls of monitorAfeOperationMode to the managed virtual method of the same
		/// shape.
		/// </summary>
		static global::System.IntPtr n_MonitorAfeOperationMode_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorAfeOperationMode (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorAfeOperationMode' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorAfeOperationMode", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorAfeOperationMode_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorAfeOperationMode (bool checkConnection)
		{
			const string __id = "monitorAfeOperationMode.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Same one-boolean invoke as MonitorAccNotifications, addressed by the
			// monitorAfeOperationMode id.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorAutoGainADPD4000, filled on the first handler request.
		/// </summary>
		static Delegate? cb_monitorAutoGainADPD4000_Z;
#pragma warning disable 0169
		static Delegate GetMonitorAutoGainADPD4000_ZHandler ()
		{
			if (cb_monitorAutoGainADPD4000_Z == null)
				cb_monitorAutoGainADPD4000_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorAutoGainADPD4000_Z);
			return cb_monitorAutoGainADPD4000_Z;
		}

		/// <summary>
		/// Java-side entry for monitorAutoGainADPD4000. It forwards the flag to the managed virtual
		/// method and returns its Flowable as a local reference.
		/// </summary>
		static global::System.IntPtr n_MonitorAutoGainADPD4000_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorAutoGainADPD4000 (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorAutoGainADPD4000' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorAutoGainADPD4000", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorAutoGainADPD4000_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorAutoGainADPD4000 (bool checkConnection)
		{
			const string __id = "monitorAutoGainADPD4000.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Calls the Java monitorAutoGainADPD4000 method with the single boolean slot set just
			// above.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorAutoGainAFE4404.
		/// </summary>
		static Delegate? cb_monitorAutoGainAFE4404_Z;
#pragma warning disable 0169
		static Delegate GetMonitorAutoGainAFE4404_ZHandler ()
		{
			if (cb_monitorAutoGainAFE4404_Z == null)
				cb_monitorAutoGainAFE4404_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorAutoGainAFE4404_Z);
			return cb_monitorAutoGainAFE4404_Z;
		}

		/// <summary>
		/// Java-side entry for monitorAutoGainAFE4404, with the same ownership handling as the
		/// other bridges.
		/// </summary>
		static global::System.IntPtr n_MonitorAutoGainAFE4404_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorAutoGainAFE4404 (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorAutoGainAFE4404' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorAutoGainAFE4404", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorAutoGainAFE4404_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorAutoGainAFE4404 (bool checkConnection)
		{
			const string __id = "monitorAutoGainAFE4404.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Virtual invoke of monitorAutoGainAFE4404. A Java null result comes back as a null
			// Flowable.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorAutoGainAFE4410.
		/// </summary>
		static Delegate? cb_monitorAutoGainAFE4410_Z;
#pragma warning disable 0169
		static Delegate GetMonitorAutoGainAFE4410_ZHandler ()
		{
			if (cb_monitorAutoGainAFE4410_Z == null)
				cb_monitorAutoGainAFE4410_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorAutoGainAFE4410_Z);
			return cb_monitorAutoGainAFE4410_Z;
		}

		/// <summary>
		/// Java-side entry for monitorAutoGainAFE4410.
		/// </summary>
		static global::System.IntPtr n_MonitorAutoGainAFE4410_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorAutoGainAFE4410 (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorAutoGainAFE4410' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorAutoGainAFE4410", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorAutoGainAFE4410_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorAutoGainAFE4410 (bool checkConnection)
		{
			const string __id = "monitorAutoGainAFE4410.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Invokes monitorAutoGainAFE4410 by its name-plus-signature id.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorBiozNotifications.
		/// </summary>
		static Delegate? cb_monitorBiozNotifications_Z;
#pragma warning disable 0169
		static Delegate GetMonitorBiozNotifications_ZHandler ()
		{
			if (cb_monitorBiozNotifications_Z == null)
				cb_monitorBiozNotifications_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorBiozNotifications_Z);
			return cb_monitorBiozNotifications_Z;
		}

		/// <summary>
		/// Java-side entry for monitorBiozNotifications.
		/// </summary>
		static global::System.IntPtr n_MonitorBiozNotifications_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorBiozNotifications (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorBiozNotifications' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorBiozNotifications", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorBiozNotifications_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorBiozNotifications (bool checkConnection)
		{
			const string __id = "monitorBiozNotifications.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Virtual invoke of monitorBiozNotifications with the checkConnection slot.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorEcgNotifications.
		/// </summary>
		static Delegate? cb_monitorEcgNotifications_Z;
#pragma warning disable 0169
		static Delegate GetMonitorEcgNotifications_ZHandler ()
		{
			if (cb_monitorEcgNotifications_Z == null)
				cb_monitorEcgNotifications_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorEcgNotifications_Z);
			return cb_monitorEcgNotifications_Z;
		}

		/// <summary>
		/// Java-side entry for monitorEcgNotifications.
		/// </summary>
		static global::System.IntPtr n_MonitorEcgNotifications_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorEcgNotifications (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorEcgNotifications' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorEcgNotifications", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorEcgNotifications_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorEcgNotifications (bool checkConnection)
		{
			const string __id = "monitorEcgNotifications.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Virtual invoke of monitorEcgNotifications.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorGyroNotifications.
		/// </summary>
		static Delegate? cb_monitorGyroNotifications_Z;
#pragma warning disable 0169
		static Delegate GetMonitorGyroNotifications_ZHandler ()
		{
			if (cb_monitorGyroNotifications_Z == null)
				cb_monitorGyroNotifications_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorGyroNotifications_Z);
			return cb_monitorGyroNotifications_Z;
		}

		/// <summary>
		/// Java-side entry for monitorGyroNotifications.
		/// </summary>
		static global::System.IntPtr n_MonitorGyroNotifications_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorGyroNotifications (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorGyroNotifications' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorGyroNotifications", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorGyroNotifications_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorGyroNotifications (bool checkConnection)
		{
			const string __id = "monitorGyroNotifications.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Virtual invoke of monitorGyroNotifications.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorMagnetometerNotifications.
		/// </summary>
		static Delegate? cb_monitorMagnetometerNotifications_Z;
#pragma warning disable 0169
		static Delegate GetMonitorMagnetometerNotifications_ZHandler ()
		{
			if (cb_monitorMagnetometerNotifications_Z == null)
				cb_monitorMagnetometerNotifications_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorMagnetometerNotifications_Z);
			return cb_monitorMagnetometerNotifications_Z;
		}

		/// <summary>
		/// Java-side entry for monitorMagnetometerNotifications.
		/// </summary>
		static global::System.IntPtr n_MonitorMagnetometerNotifications_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorMagnetometerNotifications (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorMagnetometerNotifications' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorMagnetometerNotifications", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorMagnetometerNotifications_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorMagnetometerNotifications (bool checkConnection)
		{
			const string __id = "monitorMagnetometerNotifications.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Virtual invoke of monitorMagnetometerNotifications.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorPpgNotifications.
		/// </summary>
		static Delegate? cb_monitorPpgNotifications_Z;
#pragma warning disable 0169
		static Delegate GetMonitorPpgNotifications_ZHandler ()
		{
			if (cb_monitorPpgNotifications_Z == null)
				cb_monitorPpgNotifications_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorPpgNotifications_Z);
			return cb_monitorPpgNotifications_Z;
		}

		/// <summary>
		/// Java-side entry for monitorPpgNotifications.
		/// </summary>
		static global::System.IntPtr n_MonitorPpgNotifications_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorPpgNotifications (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorPpgNotifications' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorPpgNotifications", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorPpgNotifications_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorPpgNotifications (bool checkConnection)
		{
			const string __id = "monitorPpgNotifications.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Virtual invoke of monitorPpgNotifications.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorPpiNotifications.
		/// </summary>
		static Delegate? cb_monitorPpiNotifications_Z;
#pragma warning disable 0169
		static Delegate GetMonitorPpiNotifications_ZHandler ()
		{
			if (cb_monitorPpiNotifications_Z == null)
				cb_monitorPpiNotifications_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorPpiNotifications_Z);
			return cb_monitorPpiNotifications_Z;
		}

		/// <summary>
		/// Java-side entry for monitorPpiNotifications.
		/// </summary>
		static global::System.IntPtr n_MonitorPpiNotifications_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorPpiNotifications (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorPpiNotifications' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorPpiNotifications", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorPpiNotifications_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorPpiNotifications (bool checkConnection)
		{
			const string __id = "monitorPpiNotifications.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Virtual invoke of monitorPpiNotifications.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorRDData.
		/// </summary>
		static Delegate? cb_monitorRDData_Z;
#pragma warning disable 0169
		static Delegate GetMonitorRDData_ZHandler ()
		{
			if (cb_monitorRDData_Z == null)
				cb_monitorRDData_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorRDData_Z);
			return cb_monitorRDData_Z;
		}

		/// <summary>
		/// Java-side entry for monitorRDData.
		/// </summary>
		static global::System.IntPtr n_MonitorRDData_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorRDData (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorRDData' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorRDData", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorRDData_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorRDData (bool checkConnection)
		{
			const string __id = "monitorRDData.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Virtual invoke of monitorRDData.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// Cached delegate for MonitorSportId.
		/// </summary>
		static Delegate? cb_monitorSportId_Z;
#pragma warning disable 0169
		static Delegate GetMonitorSportId_ZHandler ()
		{
			if (cb_monitorSportId_Z == null)
				cb_monitorSportId_Z = JNINativeWrapper.CreateDelegate ((_JniMarshal_PPZ_L) n_MonitorSportId_Z);
			return cb_monitorSportId_Z;
		}

		/// <summary>
		/// Java-side entry for monitorSportId.
		/// </summary>
		static global::System.IntPtr n_MonitorSportId_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
		{
			global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
			return JNIEnv.ToLocalJniHandle (__this.MonitorSportId (checkConnection));
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='monitorSportId' and count(parameter)=1 and parameter[1][@type='boolean']]"
		[Register ("monitorSportId", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorSportId_ZHandler")]
		public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? MonitorSportId (bool checkConnection)
		{
			const string __id = "monitorSportId.(Z)Lio/reactivex/rxjava3/core/Flowable;";

			var __args = stackalloc JniArgumentValue [1];
			__args [0] = new JniArgumentValue (checkConnection);
			// Virtual invoke of monitorSportId, the last of the Flowable-returning methods that
			// take one boolean.
			var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, __args);
			return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
		}

		/// <summary>
		/// JNI handle of the Java class behind this binding, taken from the shared _members table.
		/// It is internal, so only this assembly can use it.
		/// </summary>
		internal static IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			// Gives the base Java.Lang.Object the member table for this class, so the inherited
			// call machinery resolves ids against the Java class named in the class-level Register
			// attribute.
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			// Java class handle used with ThresholdType. Together they tell the runtime where this
			// binding ends and a managed subclass begins, which decides how calls are dispatched
			// for subclasses.
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			// Managed type paired with ThresholdClass. A managed subclass will have a different
			// runtime type from this one.
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Wraps an existing Java object from its reference. The transfer value decides whether the
		/// new wrapper takes over that reference.
		/// </summary>
		protected BlePMDClient (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

		/// <summary>
		/// The empty handler name means Java has no callback into this constructor; construction
		/// always starts from the managed side.
		/// </summary>
		[Register (".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", "")]
		public unsafe BlePMDClient (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface txInterface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Constructors are looked up by JNI signature alone, so the id has no method name: one
			// BleGattTxInterface argument and a void result.
			const string __id = "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V";

			// If a Java handle is already set, the Java object exists (for example, when
			// construction began on the Java side), so creating a second Java instance is skipped.
			if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
				return;

			// The try block exists so that the finally step always runs, even if creating the Java
			// object throws.
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [1];
				// A null txInterface is passed to Java as a null reference (IntPtr.Zero).
				// Otherwise the wrapper's current handle is passed.
				__args [0] = new JniArgumentValue ((txInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) txInterface).Handle);
				// Passing the runtime type rather than BlePMDClient lets a managed subclass get a
				// Java instance of its own Java type.
				var __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
				// The handle is attached between the start and finish steps, so the wrapper is
				// already bound to its Java object when the Java constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Completes construction with the same id and arguments that were used to start
				// it.
				_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
			} finally {
				// Keeps the managed txInterface wrapper reachable until the Java call has finished
				// with its handle.
				global::System.GC.KeepAlive (txInterface);
			}
		}

		static Delegate? cb_processServiceData_Ljava_util_UUID_arrayBIZ;

		static Delegate? cb_processServiceDataWritten_Ljava_util_UUID_I;

		static Delegate? cb_queryBiozSettings;

		static Delegate? cb_queryFullSettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_;

		static Delegate? cb_querySettings_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_;

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='parseDeltaFrame' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='int']]"
		[Register ("parseDeltaFrame", "([BIII)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::System.Collections.Generic.IList<global::Java.Lang.Integer?>?>? ParseDeltaFrame (byte[] bytes, int channels, int bitWidth, int totalBitLength)
		{
			// Static call, so no instance is needed. The signature takes a byte array and three
			// ints and returns a java.util.List.
			const string __id = "parseDeltaFrame.([BIII)Ljava/util/List;";
			// Copies the managed bytes into a new Java byte array. This method owns that local
			// reference and must release it.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (channels);
				__args [2] = new JniArgumentValue (bitWidth);
				__args [3] = new JniArgumentValue (totalBitLength);
				// Static invoke with the four packed arguments: the Java array, channels, bitWidth
				// and totalBitLength, in that order.
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The result is a list of lists of Java Integer objects. Both the inner lists and
				// their elements are typed as nullable.
				return global::Android.Runtime.JavaList<global::System.Collections.Generic.IList<global::Java.Lang.Integer?>?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// The copy-back is skipped when bytes is null, since there is no managed array to
				// update.
				if (bytes != null) {
					// Copies the Java array back into the caller's array, so any change the Java
					// method made to its copy is visible to the caller. After that the local
					// reference is freed.
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				// Keeps bytes alive until the copy-back in this finally block has completed.
				global::System.GC.KeepAlive (bytes);
			}
		}

		// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient']/method[@name='parseDeltaFrameRefSamples' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[Register ("parseDeltaFrameRefSamples", "([BII)Ljava/util/List;", "")]
		public static unsafe global::System.Collections.Generic.IList<global::Java.Lang.Integer?>? ParseDeltaFrameRefSamples (byte[] bytes, int channels, int resolution)
		{
			// Same array round-trip as ParseDeltaFrame, with three arguments (bytes, channels,
			// resolution) and a flat list of nullable Integers as the result.
			const string __id = "parseDeltaFrameRefSamples.([BII)Ljava/util/List;";
			// New Java copy of bytes. It is released in the finally block whether or not the call
			// throws.
			IntPtr native_bytes = JNIEnv.NewArray (bytes);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (native_bytes);
				__args [1] = new JniArgumentValue (channels);
				__args [2] = new JniArgumentValue (resolution);
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
				// The returned Java list is wrapped and owned through TransferLocalRef.
				return global::Android.Runtime.JavaList<global::Java.Lang.Integer?>.FromJniHandle (__rm.Handle, JniHandleOwnership.TransferLocalRef);
			} finally {
				// As in ParseDeltaFrame, the Java array is copied back and freed only when bytes
				// is not null. KeepAlive then holds the array until this point.
				if (bytes != null) {
					JNIEnv.CopyArray (native_bytes, bytes);
					JNIEnv.DeleteLocalRef (native_bytes);
				}
				global::System.GC.KeepAlive (bytes);
			}
		}

		static Delegate? cb_startMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdSetting_;

		static Delegate? cb_startSDKMode;

		static Delegate? cb_stopMeasurement_Lcom_renridor_androidcommunications_api_ble_model_gatt_client_BlePMDClient_PmdMeasurementType_;

		static Delegate? cb_stopSDKMode;

		static Delegate? cb_readFeature_Z;
	}
}
