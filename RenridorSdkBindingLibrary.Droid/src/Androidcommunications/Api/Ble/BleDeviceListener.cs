/*
 * Binds the abstract Java BLE device listener class so managed code can hold and call it through
 * JNI. A static JniPeerMembers table keyed by the Java class name supplies the class handle and
 * the managed peer type that the overrides return. Each abstract method carries its Java name, its
 * JNI signature and the name of the connector that supplies the handler for Java-to-managed calls,
 * so the name and signature must stay in step with the Java class. The nested callback interfaces
 * declare no members and name invoker types for wrapping Java objects. The only constructor adopts
 * an existing Java reference.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble']/class[@name='BleDeviceListener']"
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/BleDeviceListener", DoNotGenerateAcw=true)]
	public abstract class BleDeviceListener : global::Java.Lang.Object {
		/// <summary>
		/// Shared by every instance; all handles and member lookups of this class go through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/BleDeviceListener", typeof (BleDeviceListener));

		/// <summary>
		/// JNI handle of the Java class; 'new' hides the inherited class_ref so code in this
		/// assembly gets this class rather than the base one.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Overridden so lookups done by the base Java.Lang.Object use this class's member table.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the runtime which Java class and managed type this
		/// binding stops at, so calls on a managed subclass can be told apart from calls on this
		/// type.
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
		/// Adopts an existing Java object; transfer says whether the wrapper takes over the given
		/// JNI reference or leaves it to the caller.
		/// </summary>
		protected BleDeviceListener (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Marker interfaces for Java callback types; the third Register argument names the invoker
		/// class used to wrap a Java object as the interface.
		/// </summary>
		[Register ("com/renridor/androidcommunications/api/ble/BleDeviceListener$BlePowerStateChangedCallback", "", "Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener/IBlePowerStateChangedCallbackInvoker")]
		public interface IBlePowerStateChangedCallback : IJavaObject, IJavaPeerable {
		}

		[Register ("com/renridor/androidcommunications/api/ble/BleDeviceListener$BleDeviceSessionStateChangedCallback", "", "Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener/IBleDeviceSessionStateChangedCallbackInvoker")]
		public interface IBleDeviceSessionStateChangedCallback : IJavaObject, IJavaPeerable {
		}

		[Register ("com/renridor/androidcommunications/api/ble/BleDeviceListener$BleSearchPreFilter", "", "Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener/IBleSearchPreFilterInvoker")]
		public interface IBleSearchPreFilter : IJavaObject, IJavaPeerable {
		}

		/// <summary>
		/// Signature ()Z: no arguments, Java boolean result, returned as bool.
		/// </summary>
		[global::Android.Runtime.Register ("bleActive", "()Z", "GetBleActiveHandler")]
		public abstract bool BleActive ();

		[global::Android.Runtime.Register ("closeSessionDirect", "(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;)V", "GetCloseSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Handler")]
		public abstract void CloseSessionDirect (global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession session);

		/// <summary>
		/// Java returns a java.util.Set, exposed here as an ICollection of session wrappers.
		/// </summary>
		[global::Android.Runtime.Register ("deviceSessions", "()Ljava/util/Set;", "GetDeviceSessionsHandler")]
		public abstract global::System.Collections.Generic.ICollection<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession> DeviceSessions ();

		[global::Android.Runtime.Register ("monitorDeviceSessionState", "()Lio/reactivex/rxjava3/core/Observable;", "GetMonitorDeviceSessionStateHandler")]
		public abstract global::ReactiveX.RxJava3.Core.Observable MonitorDeviceSessionState ();

		[global::Android.Runtime.Register ("openSessionDirect", "(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;)V", "GetOpenSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Handler")]
		public abstract void OpenSessionDirect (global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession session);

		/// <summary>
		/// Same Java name as the overload above; only the JNI signature, with its extra
		/// java.util.List, and the connector differ.
		/// </summary>
		[global::Android.Runtime.Register ("openSessionDirect", "(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;Ljava/util/List;)V", "GetOpenSessionDirect_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Ljava_util_List_Handler")]
		public abstract void OpenSessionDirect (global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession session, global::System.Collections.Generic.IList<string?>? uuids);

		[global::Android.Runtime.Register ("removeAllSessions", "()I", "GetRemoveAllSessionsHandler")]
		public abstract int RemoveAllSessions ();

		[global::Android.Runtime.Register ("removeAllSessions", "(Ljava/util/Set;)I", "GetRemoveAllSessions_Ljava_util_Set_Handler")]
		public abstract int RemoveAllSessions (global::System.Collections.Generic.ICollection<global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession.DeviceSessionState> inStates);

		[global::Android.Runtime.Register ("removeSession", "(Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;)Z", "GetRemoveSession_Lcom_renridor_androidcommunications_api_ble_model_BleDeviceSession_Handler")]
		public abstract bool RemoveSession (global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession deviceSession);

		/// <summary>
		/// (Z) takes one boolean and returns an RxJava3 Flowable, unlike the Observable of
		/// monitorDeviceSessionState.
		/// </summary>
		[global::Android.Runtime.Register ("search", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetSearch_ZHandler")]
		public abstract global::ReactiveX.RxJava3.Core.Flowable Search (bool fetchKnownDevices);

		/// <summary>
		/// The string argument crosses as java.lang.String.
		/// </summary>
		[global::Android.Runtime.Register ("sessionByAddress", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/BleDeviceSession;", "GetSessionByAddress_Ljava_lang_String_Handler")]
		public abstract global::Com.Renridor.Androidcommunications.Api.Ble.Model.BleDeviceSession SessionByAddress (string address);

		[global::Android.Runtime.Register ("setAutomaticReconnection", "(Z)V", "GetSetAutomaticReconnection_ZHandler")]
		public abstract void SetAutomaticReconnection (bool automaticReconnection);

		[global::Android.Runtime.Register ("setBlePowerStateCallback", "(Lcom/renridor/androidcommunications/api/ble/BleDeviceListener$BlePowerStateChangedCallback;)V", "GetSetBlePowerStateCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BlePowerStateChangedCallback_Handler")]
		public abstract void SetBlePowerStateCallback (global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBlePowerStateChangedCallback cb);

		[global::Android.Runtime.Register ("setDeviceSessionStateChangedCallback", "(Lcom/renridor/androidcommunications/api/ble/BleDeviceListener$BleDeviceSessionStateChangedCallback;)V", "GetSetDeviceSessionStateChangedCallback_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleDeviceSessionStateChangedCallback_Handler")]
		public abstract void SetDeviceSessionStateChangedCallback (global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBleDeviceSessionStateChangedCallback changedCallback);

		/// <summary>
		/// (I)V: one Java int, no result.
		/// </summary>
		[global::Android.Runtime.Register ("setMtu", "(I)V", "GetSetMtu_IHandler")]
		public abstract void SetMtu (int mtu);

		/// <summary>
		/// (Z)V: one boolean, passed under the name disable.
		/// </summary>
		[global::Android.Runtime.Register ("setOpportunisticScan", "(Z)V", "GetSetOpportunisticScan_ZHandler")]
		public abstract void SetOpportunisticScan (bool disable);

		/// <summary>
		/// IntDefAttribute names the fields PowerModeNormal and PowerModeLow of this type as the
		/// meant values of mode; the parameter stays a plain int.
		/// </summary>
		[global::Android.Runtime.Register ("setPowerMode", "(I)V", "GetSetPowerMode_IHandler")]
		public abstract void SetPowerMode ([global::Android.Runtime.IntDefAttribute (Type="Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener", Fields=new string[] { "PowerModeNormal", "PowerModeLow" })] int mode);

		/// <summary>
		/// Android's own ScanFilter objects, passed as a java.util.List.
		/// </summary>
		[global::Android.Runtime.Register ("setScanFilters", "(Ljava/util/List;)V", "GetSetScanFilters_Ljava_util_List_Handler")]
		public abstract void SetScanFilters (global::System.Collections.Generic.IList<global::Android.Bluetooth.LE.ScanFilter> filters);

		[global::Android.Runtime.Register ("setScanPreFilter", "(Lcom/renridor/androidcommunications/api/ble/BleDeviceListener$BleSearchPreFilter;)V", "GetSetScanPreFilter_Lcom_renridor_androidcommunications_api_ble_BleDeviceListener_BleSearchPreFilter_Handler")]
		public abstract void SetScanPreFilter (global::Com.Renridor.Androidcommunications.Api.Ble.BleDeviceListener.IBleSearchPreFilter filter);

		/// <summary>
		/// Takes nothing and returns nothing, per ()V.
		/// </summary>
		[global::Android.Runtime.Register ("shutDown", "()V", "GetShutDownHandler")]
		public abstract void ShutDown ();
	}
}
