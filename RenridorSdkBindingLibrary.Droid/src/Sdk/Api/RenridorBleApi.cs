/*
 * Declares the managed face of an abstract Java API class, along with three nested Java enum
 * wrappers and a logger interface that serve as arguments to it. Each operation is an abstract
 * method whose Register attribute carries the Java method name, its JNI signature and a connector
 * name. This lets managed calls reach a Java implementation and lets Java calls reach a managed
 * override. Asynchronous operations return untyped RxJava 3 Completable, Single or Flowable
 * objects, so callers cast emitted items themselves. The nested enums share no state with the
 * outer class: each keeps its own member table and reads its constants from Java static fields.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Sdk.Api {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.sdk.api']/class[@name='RenridorBleApi']"
	[global::Android.Runtime.Register ("com/renridor/sdk/api/RenridorBleApi", DoNotGenerateAcw=true)]
	public abstract class RenridorBleApi : global::Java.Lang.Object {
		/// <summary>
		/// Table for the outer Java class. Each nested type below declares its own table, which
		/// hides this one inside it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/RenridorBleApi", typeof (RenridorBleApi));

		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		/// <summary>
		/// Hands this class's table to the base type so that its own JNI calls resolve against this
		/// Java class.
		/// </summary>
		[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		/// <summary>
		/// ThresholdClass and ThresholdType tell the base Java.Lang.Object which Java class and
		/// managed type this wrapper stops at. The runtime uses them to tell a managed subclass
		/// apart from this binding.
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
		/// The runtime uses this to wrap an existing Java implementation. Because the class is
		/// abstract, an instance is obtained only that way or through a managed subclass.
		/// </summary>
		protected RenridorBleApi (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// The third Register argument names the invoker type used to wrap a Java logger object as
		/// this interface. The interface declares no members of its own, so it serves only as a
		/// typed handle for SetApiLogger.
		/// </summary>
		[Register ("com/renridor/sdk/api/RenridorBleApi$RenridorBleApiLogger", "", "Com.Renridor.Sdk.Api.RenridorBleApi/IRenridorBleApiLoggerInvoker")]
		public interface IRenridorBleApiLogger : IJavaObject, IJavaPeerable {
		}

		/// <summary>
		/// Managed view of a Java enum. The internal constructor leaves construction to the
		/// runtime, so values come only from the static properties.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/sdk/api/RenridorBleApi$DeviceStreamingFeature", DoNotGenerateAcw=true)]
		public sealed class DeviceStreamingFeature : global::Java.Lang.Enum {
			/// <summary>
			/// The $ separates the nested Java class from its outer class in the JNI name, so each
			/// enum resolves its constants against its own class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/RenridorBleApi$DeviceStreamingFeature", typeof (DeviceStreamingFeature));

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

			internal DeviceStreamingFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			[Register ("ECG")]
			public static global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature Ecg {
				get {
					const string __id = "ECG.Lcom/renridor/sdk/api/RenridorBleApi$DeviceStreamingFeature;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					// The static field is read on every access and wrapped through GetObject,
					// which takes over the local reference. The ! only silences nullable warnings
					// and adds no runtime check.
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("ACC")]
			public static global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature Acc {
				get {
					const string __id = "ACC.Lcom/renridor/sdk/api/RenridorBleApi$DeviceStreamingFeature;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
		}

		/// <summary>
		/// Constants of this enum are passed to StartRecording as its third argument.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/sdk/api/RenridorBleApi$RecordingInterval", DoNotGenerateAcw=true)]
		public sealed class RecordingInterval : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/RenridorBleApi$RecordingInterval", typeof (RecordingInterval));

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

			internal RecordingInterval (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// The Java value is fetched by its exact constant name at run time, for example
			/// INTERVAL_1S behind Interval1s. If the two names stop matching, this getter fails
			/// when it is read, not when it is built.
			/// </summary>
			[Register ("INTERVAL_1S")]
			public static global::Com.Renridor.Sdk.Api.RenridorBleApi.RecordingInterval Interval1s {
				get {
					const string __id = "INTERVAL_1S.Lcom/renridor/sdk/api/RenridorBleApi$RecordingInterval;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.RenridorBleApi.RecordingInterval> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("INTERVAL_5S")]
			public static global::Com.Renridor.Sdk.Api.RenridorBleApi.RecordingInterval Interval5s {
				get {
					const string __id = "INTERVAL_5S.Lcom/renridor/sdk/api/RenridorBleApi$RecordingInterval;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.RenridorBleApi.RecordingInterval> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
		}

		/// <summary>
		/// Constants of this enum are passed to StartRecording as its fourth argument.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/sdk/api/RenridorBleApi$SampleType", DoNotGenerateAcw=true)]
		public sealed class SampleType : global::Java.Lang.Enum {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/sdk/api/RenridorBleApi$SampleType", typeof (SampleType));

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

			internal SampleType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Same read-and-wrap pattern as the other enum constants: one JNI static field read
			/// per property access.
			/// </summary>
			[Register ("HR")]
			public static global::Com.Renridor.Sdk.Api.RenridorBleApi.SampleType Hr {
				get {
					const string __id = "HR.Lcom/renridor/sdk/api/RenridorBleApi$SampleType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.RenridorBleApi.SampleType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}

			[Register ("RR")]
			public static global::Com.Renridor.Sdk.Api.RenridorBleApi.SampleType Rr {
				get {
					const string __id = "RR.Lcom/renridor/sdk/api/RenridorBleApi$SampleType;";

					var __v = _members.StaticFields.GetObjectValue (__id);
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Sdk.Api.RenridorBleApi.SampleType> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
				}
			}
		}

		/// <summary>
		/// The longer overload inserts an int and a TimeUnit after the first string. Both overloads
		/// return a Completable, which signals only completion or an error and carries no value.
		/// </summary>
		[Register ("autoConnectToDevice", "(ILjava/lang/String;ILjava/util/concurrent/TimeUnit;Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", "GetAutoConnectToDevice_ILjava_lang_String_ILjava_util_concurrent_TimeUnit_Ljava_lang_String_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Completable AutoConnectToDevice (int p0, string? p1, int p2, global::Java.Util.Concurrent.TimeUnit? p3, string? p4);

		[Register ("autoConnectToDevice", "(ILjava/lang/String;Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", "GetAutoConnectToDevice_ILjava_lang_String_Ljava_lang_String_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Completable AutoConnectToDevice (int p0, string? p1, string? p2);

		/// <summary>
		/// BackgroundEntered and ForegroundEntered take no arguments and return nothing, so the
		/// implementation can act only on state it already holds.
		/// </summary>
		[Register ("backgroundEntered", "()V", "GetBackgroundEnteredHandler")]
		public abstract void BackgroundEntered ();

		/// <summary>
		/// Returns void and no Rx object, so a caller cannot wait for its completion through this
		/// method.
		/// </summary>
		[Register ("cleanup", "()V", "GetCleanupHandler")]
		public abstract void Cleanup ();

		/// <summary>
		/// Unlike the Rx-returning methods, ConnectToDevice and DisconnectFromDevice return void,
		/// so they report no outcome to the caller directly.
		/// </summary>
		[Register ("connectToDevice", "(Ljava/lang/String;)V", "GetConnectToDevice_Ljava_lang_String_Handler")]
		public abstract void ConnectToDevice (string? p0);

		/// <summary>
		/// EnableSDKMode and DisableSDKMode both return a Completable: completion or an error, with
		/// no value.
		/// </summary>
		[Register ("disableSDKMode", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", "GetDisableSDKMode_Ljava_lang_String_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Completable DisableSDKMode (string? p0);

		[Register ("disconnectFromDevice", "(Ljava/lang/String;)V", "GetDisconnectFromDevice_Ljava_lang_String_Handler")]
		public abstract void DisconnectFromDevice (string? p0);

		[Register ("enableSDKMode", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", "GetEnableSDKMode_Ljava_lang_String_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Completable EnableSDKMode (string? p0);

		/// <summary>
		/// Takes an exercise entry, such as one built with that class's public constructor. Returns
		/// a Single that emits one item or an error; the item arrives as a plain Java object and
		/// must be cast.
		/// </summary>
		[Register ("fetchExercise", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorExerciseEntry;)Lio/reactivex/rxjava3/core/Single;", "GetFetchExercise_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorExerciseEntry_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Single FetchExercise (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorExerciseEntry? p1);

		[Register ("foregroundEntered", "()V", "GetForegroundEnteredHandler")]
		public abstract void ForegroundEntered ();

		[Register ("isFeatureReady", "(Ljava/lang/String;I)Z", "GetIsFeatureReady_Ljava_lang_String_IHandler")]
		public abstract bool IsFeatureReady (string? p0, int p1);

		/// <summary>
		/// Returns a Flowable, which may emit any number of untyped items followed by completion or
		/// an error.
		/// </summary>
		[Register ("listExercises", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Flowable;", "GetListExercises_Ljava_lang_String_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Flowable ListExercises (string? p0);

		/// <summary>
		/// Same argument shape as FetchExercise, but returns a Completable with no value.
		/// </summary>
		[Register ("removeExercise", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorExerciseEntry;)Lio/reactivex/rxjava3/core/Completable;", "GetRemoveExercise_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorExerciseEntry_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Completable RemoveExercise (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorExerciseEntry? p1);

		/// <summary>
		/// RequestFullStreamSettings and RequestStreamSettings share a signature: a string plus one
		/// DeviceStreamingFeature constant such as Ecg or Acc, and each yields a Single.
		/// </summary>
		[Register ("requestFullStreamSettings", "(Ljava/lang/String;Lcom/renridor/sdk/api/RenridorBleApi$DeviceStreamingFeature;)Lio/reactivex/rxjava3/core/Single;", "GetRequestFullStreamSettings_Ljava_lang_String_Lcom_renridor_sdk_api_RenridorBleApi_DeviceStreamingFeature_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Single RequestFullStreamSettings (string? p0, global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature? p1);

		/// <summary>
		/// Returns a Single with one untyped item; the Java signature gives it no model type, so
		/// the caller must cast.
		/// </summary>
		[Register ("requestRecordingStatus", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Single;", "GetRequestRecordingStatus_Ljava_lang_String_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Single RequestRecordingStatus (string? p0);

		[Register ("requestStreamSettings", "(Ljava/lang/String;Lcom/renridor/sdk/api/RenridorBleApi$DeviceStreamingFeature;)Lio/reactivex/rxjava3/core/Single;", "GetRequestStreamSettings_Ljava_lang_String_Lcom_renridor_sdk_api_RenridorBleApi_DeviceStreamingFeature_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Single RequestStreamSettings (string? p0, global::Com.Renridor.Sdk.Api.RenridorBleApi.DeviceStreamingFeature? p1);

		/// <summary>
		/// Takes no arguments. The Flowable can emit many items over time, and disposing the
		/// subscription ends delivery to the caller.
		/// </summary>
		[Register ("searchForDevice", "()Lio/reactivex/rxjava3/core/Flowable;", "GetSearchForDeviceHandler")]
		public abstract global::ReactiveX.RxJava3.Core.Flowable SearchForDevice ();

		/// <summary>
		/// Takes the Java callback-provider interface, which managed code sees through its
		/// I-prefixed wrapper.
		/// </summary>
		[Register ("setApiCallback", "(Lcom/renridor/sdk/api/RenridorBleApiCallbackProvider;)V", "GetSetApiCallback_Lcom_renridor_sdk_api_RenridorBleApiCallbackProvider_Handler")]
		public abstract void SetApiCallback (global::Com.Renridor.Sdk.Api.IRenridorBleApiCallbackProvider? p0);

		/// <summary>
		/// Accepts any object implementing IRenridorBleApiLogger, including a Java logger wrapped
		/// by its invoker type.
		/// </summary>
		[Register ("setApiLogger", "(Lcom/renridor/sdk/api/RenridorBleApi$RenridorBleApiLogger;)V", "GetSetApiLogger_Lcom_renridor_sdk_api_RenridorBleApi_RenridorBleApiLogger_Handler")]
		public abstract void SetApiLogger (global::Com.Renridor.Sdk.Api.RenridorBleApi.IRenridorBleApiLogger? p0);

		/// <summary>
		/// A boolean switch passed as a Java boolean (Z), with no Rx result.
		/// </summary>
		[Register ("setAutomaticReconnection", "(Z)V", "GetSetAutomaticReconnection_ZHandler")]
		public abstract void SetAutomaticReconnection (bool p0);

		/// <summary>
		/// Takes a java.util.Calendar rather than a DateTime, so a managed date must be converted
		/// before the call.
		/// </summary>
		[Register ("setLocalTime", "(Ljava/lang/String;Ljava/util/Calendar;)Lio/reactivex/rxjava3/core/Completable;", "GetSetLocalTime_Ljava_lang_String_Ljava_util_Calendar_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Completable SetLocalTime (string? p0, global::Java.Util.Calendar? p1);

		[Register ("setMtu", "(I)V", "GetSetMtu_IHandler")]
		public abstract void SetMtu (int p0);

		[Register ("setRenridorFilter", "(Z)V", "GetSetRenridorFilter_ZHandler")]
		public abstract void SetRenridorFilter (bool p0);

		[Register ("shutDown", "()V", "GetShutDownHandler")]
		public abstract void ShutDown ();

		/// <summary>
		/// The sensor streaming methods share one shape: a string plus a RenridorSensorSetting,
		/// returning a Flowable of untyped items. StartOhrPPIStreaming is the exception and takes
		/// only the string.
		/// </summary>
		[Register ("startAccStreaming", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartAccStreaming_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorSensorSetting_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Flowable StartAccStreaming (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorSensorSetting? p1);

		[Register ("startEcgStreaming", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartEcgStreaming_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorSensorSetting_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Flowable StartEcgStreaming (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorSensorSetting? p1);

		[Register ("startGyroStreaming", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartGyroStreaming_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorSensorSetting_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Flowable StartGyroStreaming (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorSensorSetting? p1);

		/// <summary>
		/// The managed ICollection&lt;string&gt; stands for a java.util.Set in the JNI signature,
		/// so the Java side receives a set. Apart from SearchForDevice, this is the only Flowable
		/// method without a leading string argument.
		/// </summary>
		[Register ("startListenForRenridorHrBroadcasts", "(Ljava/util/Set;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartListenForRenridorHrBroadcasts_Ljava_util_Set_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Flowable StartListenForRenridorHrBroadcasts (global::System.Collections.Generic.ICollection<string>? p0);

		[Register ("startMagnetometerStreaming", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartMagnetometerStreaming_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorSensorSetting_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Flowable StartMagnetometerStreaming (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorSensorSetting? p1);

		[Register ("startOhrPPIStreaming", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartOhrPPIStreaming_Ljava_lang_String_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Flowable StartOhrPPIStreaming (string? p0);

		[Register ("startOhrStreaming", "(Ljava/lang/String;Lcom/renridor/sdk/api/model/RenridorSensorSetting;)Lio/reactivex/rxjava3/core/Flowable;", "GetStartOhrStreaming_Ljava_lang_String_Lcom_renridor_sdk_api_model_RenridorSensorSetting_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Flowable StartOhrStreaming (string? p0, global::Com.Renridor.Sdk.Api.Model.RenridorSensorSetting? p1);

		/// <summary>
		/// Takes two strings, then one RecordingInterval constant and one SampleType constant. The
		/// Completable carries no value, only completion or an error.
		/// </summary>
		[Register ("startRecording", "(Ljava/lang/String;Ljava/lang/String;Lcom/renridor/sdk/api/RenridorBleApi$RecordingInterval;Lcom/renridor/sdk/api/RenridorBleApi$SampleType;)Lio/reactivex/rxjava3/core/Completable;", "GetStartRecording_Ljava_lang_String_Ljava_lang_String_Lcom_renridor_sdk_api_RenridorBleApi_RecordingInterval_Lcom_renridor_sdk_api_RenridorBleApi_SampleType_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Completable StartRecording (string? p0, string? p1, global::Com.Renridor.Sdk.Api.RenridorBleApi.RecordingInterval? p2, global::Com.Renridor.Sdk.Api.RenridorBleApi.SampleType? p3);

		/// <summary>
		/// Takes only the string and, like StartRecording, returns a Completable.
		/// </summary>
		[Register ("stopRecording", "(Ljava/lang/String;)Lio/reactivex/rxjava3/core/Completable;", "GetStopRecording_Ljava_lang_String_Handler")]
		public abstract global::ReactiveX.RxJava3.Core.Completable StopRecording (string? p0);
	}
}
