/*
 * Exposes four Java types nested in a Java BLE client class to managed code through JNI: three
 * Java enums for control point response codes, ECG data types and measurement types, and a class
 * that holds per-measurement support flags built from a byte array. Each wrapper keeps one static
 * JniPeerMembers table bound to its Java class name. Every property, method and constructor
 * resolves its Java member through that table using a name-plus-signature string. Enum constants
 * are read from Java static fields on each access and wrapped with GetObject, while NumVal,
 * ValueOf and Values call Java methods. PmdFeature's flags read and write Java instance fields
 * directly, and its byte-array constructor must create the Java object before any flag means
 * anything.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client {
	public partial class BlePMDClient : global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase {

		/// <summary>
		/// The protocol response packet's uint16 value can represent response code of the protocol and by this class
		/// convert it to <see cref="Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode"/>.
		/// In the protocol this is error_code type  <see cref="Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode"/> 
		/// </summary>
		public partial class PmdControlPointResponse : global::Java.Lang.Object {

			// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdControlPointResponse']"
			[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode", DoNotGenerateAcw=true)]
			public sealed partial class PmdControlPointResponseCode : global::Java.Lang.Enum {


				/// <summary>
				/// Each constant is a static property, not a cached field, so every read goes back
				/// through JNI to the Java static field. Code that reads one constant many times,
				/// for example inside a loop over response packets, can hold it in a local.
				/// </summary>
				[global::Android.Runtime.Register ("ERROR_ALREADY_IN_STATE")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorAlreadyInState {
					// The text before the dot is the Java field name and the text after it is the
					// field's JNI type descriptor, here the enclosing enum class. Both must match
					// the Java declaration exactly, or the lookup fails at runtime.
					// TransferLocalRef hands the returned local reference to GetObject, which
					// takes it over while wrapping.
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_ALREADY_IN_STATE.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				/// <summary>
				/// The quoted Java constant name appears twice, in the Register attribute and in
				/// the lookup string below, and the two should stay in step.
				/// </summary>
				[global::Android.Runtime.Register ("ERROR_DEVICE_IN_CHARGER")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorDeviceInCharger {
					// This lookup works like the one above with a different field name. A typo in
					// the quoted string still compiles and only fails the first time this property
					// is read.
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_DEVICE_IN_CHARGER.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("ERROR_INVALID_LENGTH")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorInvalidLength {
					// The C# property name is free to change, because only the quoted lookup
					// string decides which Java constant is fetched.
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_INVALID_LENGTH.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("ERROR_INVALID_MEASUREMENT_TYPE")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorInvalidMeasurementType {
					// This getter fetches ERROR_INVALID_MEASUREMENT_TYPE with the same
					// static-field lookup and ownership transfer as the other constants.
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_INVALID_MEASUREMENT_TYPE.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("ERROR_INVALID_MTU")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorInvalidMtu {
					// The Java spelling MTU is kept in the lookup string, while the property uses
					// the casing ErrorInvalidMtu.
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_INVALID_MTU.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("ERROR_INVALID_NUMBER_OF_CHANNELS")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorInvalidNumberOfChannels {
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_INVALID_NUMBER_OF_CHANNELS.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("ERROR_INVALID_OP_CODE")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorInvalidOpCode {
					// The Java field ERROR_INVALID_OP_CODE is read here, with the underscore
					// before CODE kept as Java declares it.
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_INVALID_OP_CODE.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("ERROR_INVALID_PARAMETER")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorInvalidParameter {
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_INVALID_PARAMETER.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("ERROR_INVALID_RANGE")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorInvalidRange {
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_INVALID_RANGE.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("ERROR_INVALID_RESOLUTION")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorInvalidResolution {
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_INVALID_RESOLUTION.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("ERROR_INVALID_SAMPLE_RATE")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorInvalidSampleRate {
					// This getter returns ERROR_INVALID_SAMPLE_RATE. Its numeric value is
					// available only through NumVal on the returned object.
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_INVALID_SAMPLE_RATE.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("ERROR_INVALID_STATE")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorInvalidState {
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_INVALID_STATE.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("ERROR_NOT_SUPPORTED")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ErrorNotSupported {
					// This getter returns ERROR_NOT_SUPPORTED, one more Java constant of the same
					// enum type.
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("ERROR_NOT_SUPPORTED.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				[global::Android.Runtime.Register ("SUCCESS")]
				public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode Success {
					// SUCCESS is fetched in the same way as the error constants. To test a
					// response code against it, compare NumVal or use the object returned here.
					get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.StaticFields.GetObjectValue ("SUCCESS.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;").Handle, JniHandleOwnership.TransferLocalRef); }
				}

				/// <summary>
				/// This returns the JNI class handle held by _members. The new modifier hides the
				/// inherited class_ref, so code inside this type gets this enum's Java class rather
				/// than the base class's.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Remove the underscores from member name", Justification = "JNI layer under our feet.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "JNI layer under our feet.")]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					// Returning this type's own table makes the inherited Java.Lang.Object
					// machinery resolve members against this Java class instead of Java's Enum
					// class.
					get { return _members; }
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Remove the underscores from member name", Justification = "JNI layer under our feet.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "JNI layer under our feet.")]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					// Together with ThresholdType, this tells the inherited Java.Lang.Object code
					// which Java class and managed type this wrapper stands for. Both values come
					// from the same _members table, so they cannot disagree.
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Remove the underscores from member name", Justification = "JNI layer under our feet.")]
				[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "JNI layer under our feet.")]
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					// This is the managed type recorded when _members was built,
					// typeof(PmdControlPointResponseCode).
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Wraps a Java object that already exists, as GetObject does in the getters above.
				/// The transfer argument says whether the wrapper takes over the given reference.
				/// Because the constructor is internal, outside code obtains instances only from
				/// the constants, ValueOf or Values.
				/// </summary>
				internal PmdControlPointResponseCode (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Binds the wrapper to the Java binary name, where each $ separates a nested class
				/// from its outer class: PmdControlPointResponseCode inside PmdControlPointResponse
				/// inside BlePMDClient. Every lookup in this type depends on this name being exact.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode", typeof (PmdControlPointResponseCode));

				public unsafe int NumVal {
					// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode']/method[@name='getNumVal' and count(parameter)=0]"
					[Register ("getNumVal", "()I", "")]
					get {
								const string __id = "getNumVal.()I";
							// Calls getNumVal on the Java object this wrapper holds and returns
							// that int. Comparing NumVal values compares the numbers the Java enum
							// reports, not the identity of managed wrappers.
							return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
				[Register ("valueOf", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;", "")]
				public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode ValueOf (string? name)
				{
					// The descriptor reads as: method valueOf, one java.lang.String parameter,
					// returning this enum type.
					const string __id = "valueOf.(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;";
					// Copies name into a new Java string held as a local reference. That reference
					// must be freed, which the finally block does.
					var native_name = global::Android.Runtime.JNIEnv.NewString (name);
					try {
						// One stack slot is enough for the single String parameter. The slot holds
						// only the reference, so native_name must stay valid until the call
						// returns.
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_name);
						// Invokes the static Java valueOf, which matches the exact Java constant
						// name. For example, "SUCCESS" yields the same constant as Success, while
						// "Success" matches nothing. A name that matches no constant makes Java
						// throw IllegalArgumentException, which surfaces as a managed exception.
						var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
						// Wraps the returned enum reference and takes ownership of its local
						// reference.
						return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
					} finally {
						// Runs whether valueOf succeeds or throws, so the Java string's local
						// reference never outlives this call.
						global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
					}
				}

				// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode']/method[@name='values' and count(parameter)=0]"
				[Register ("values", "()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;", "")]
				public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode[] Values ()
				{
					// Java's values() returns a fresh array in declaration order. GetArray
					// converts it to a managed array of wrappers, and TransferLocalRef lets it
					// release the Java array reference. Changing the returned managed array leaves
					// the Java enum unchanged.
					return (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode));
				}
			}

		}

		/// <summary>
		/// ECG feature in ECG (<see cref="Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.EcgData" />) protocol data frame has the setting by which data
		/// amount the sample (uint32) is presenting.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdEcgDataType", DoNotGenerateAcw=true)]
		public sealed partial class PmdEcgDataType : global::Java.Lang.Enum {


			/// <summary>
			/// These are the constants of the ECG data-type enum. As with the response codes, each
			/// property re-reads its Java static field on every access.
			/// </summary>
			[global::Android.Runtime.Register ("BS01")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType Bs01 {
				// The descriptor after the dot names PmdEcgDataType itself, because each constant
				// is an instance of its own enum.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType> (_members.StaticFields.GetObjectValue ("BS01.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdEcgDataType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("ECG")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType Ecg {
				// Java declares this constant as ECG. The separate measurement-type enum further
				// down also has an ECG constant, but the two belong to different Java types.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType> (_members.StaticFields.GetObjectValue ("ECG.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdEcgDataType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("MAX3000X")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType Max3000x {
				// MAX3000X must keep its Java spelling in the lookup string, while the property
				// casing Max3000x is free to differ.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType> (_members.StaticFields.GetObjectValue ("MAX3000X.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdEcgDataType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Hides class_ref in the same way as the response-code enum, bound here to
			/// PmdEcgDataType's Java class.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Remove the underscores from member name", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points inherited lookups at this enum's own member table.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Remove the underscores from member name", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Reports the Java class handle, kept consistent with ThresholdType because both
				// come from _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Remove the underscores from member name", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Reports typeof(PmdEcgDataType), as recorded when _members was built.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used only when wrapping an existing Java constant. The constructor is internal, so
			/// no new enum values can be created from managed code.
			/// </summary>
			internal PmdEcgDataType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// This table names BlePMDClient$PmdEcgDataType. That is one nesting level shallower
			/// than the response-code enum, because this enum sits directly inside BlePMDClient.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdEcgDataType", typeof (PmdEcgDataType));

			public unsafe int NumVal {
				// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdEcgDataType']/method[@name='getNumVal' and count(parameter)=0]"
				[Register ("getNumVal", "()I", "")]
				get {
							// The signature is the same as for the response-code NumVal, but it
							// resolves against this enum's Java class through this type's
							// _members.
							const string __id = "getNumVal.()I";
						// Calls the Java getNumVal on this constant and returns its int.
						return _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdEcgDataType']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[Register ("valueOf", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdEcgDataType;", "")]
			public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType ValueOf (string? name)
			{
				// The lookup string ends with this enum's type descriptor, so it resolves the
				// valueOf declared on PmdEcgDataType.
				const string __id = "valueOf.(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdEcgDataType;";
				// The Java copy of name is a local reference released in the finally block below.
				var native_name = global::Android.Runtime.JNIEnv.NewString (name);
				try {
					var __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// For example, passing "ECG" returns the Ecg constant. A name with different
					// casing, such as "Ecg", matches no constant and makes Java throw.
					var __rm = _members.StaticMethods.InvokeObjectMethod (__id, __args);
					// Takes ownership of the returned local reference while wrapping it.
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					// Frees the Java string on both the normal path and the exception path.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdEcgDataType']/method[@name='values' and count(parameter)=0]"
			[Register ("values", "()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdEcgDataType;", "")]
			public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType[] Values ()
			{
				// Each call builds a new managed array from a new Java array. The element order
				// follows the Java declaration, not the order of the properties above.
				return (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType[]) global::Android.Runtime.JNIEnv.GetArray (_members.StaticMethods.InvokeObjectMethod ("values.()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdEcgDataType;", null).Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType));
			}
		}

		/// <summary>
		/// The protocol PMD features response data frame uint8 value will describe features the device supports.
		/// This class will parse received array to readable booleans.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdFeature", DoNotGenerateAcw=true)]
		public partial class PmdFeature : global::Java.Lang.Object {

			/// <summary>
			/// Each flag is a live view of a Java boolean instance field, not a managed copy. Reads
			/// and writes go through JNI every time, and a value set here is what Java code sees
			/// next.
			/// </summary>
			[global::Android.Runtime.Register ("accSupported")]
			public bool AccSupported {
				// In accSupported.Z, the text before the dot is the Java field name and Z is the
				// JNI descriptor for boolean.
				get { return _members.InstanceFields.GetBooleanValue ("accSupported.Z", this); }
				// Writes the Java field directly without any check, so a flag can be made to
				// disagree with the byte array it was parsed from.
				set { _members.InstanceFields.SetValue ("accSupported.Z", this, value); }
			}

			[global::Android.Runtime.Register ("ambientSupported")]
			public bool AmbientSupported {
				// Reads ambientSupported on the Java object this wrapper holds. The read is only
				// meaningful once the Java constructor has run.
				get { return _members.InstanceFields.GetBooleanValue ("ambientSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("ambientSupported.Z", this, value); }
			}

			[global::Android.Runtime.Register ("barometerSupported")]
			public bool BarometerSupported {
				// Reads the Java field barometerSupported, using the same boolean descriptor as
				// the other flags.
				get { return _members.InstanceFields.GetBooleanValue ("barometerSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("barometerSupported.Z", this, value); }
			}

			[global::Android.Runtime.Register ("bioZSupported")]
			public bool BioZSupported {
				// The Java field name keeps the capital Z in bioZSupported, which is separate from
				// the .Z descriptor that follows the dot.
				get { return _members.InstanceFields.GetBooleanValue ("bioZSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("bioZSupported.Z", this, value); }
			}

			[global::Android.Runtime.Register ("ecgSupported")]
			public bool EcgSupported {
				// Reads the Java field ecgSupported as set by the Java constructor or by a later
				// write through this property.
				get { return _members.InstanceFields.GetBooleanValue ("ecgSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("ecgSupported.Z", this, value); }
			}

			[global::Android.Runtime.Register ("gyroSupported")]
			public bool GyroSupported {
				// Reads the Java field gyroSupported through the same per-instance JNI field
				// access.
				get { return _members.InstanceFields.GetBooleanValue ("gyroSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("gyroSupported.Z", this, value); }
			}

			[global::Android.Runtime.Register ("magnetometerSupported")]
			public bool MagnetometerSupported {
				// Reads the Java field magnetometerSupported through the same per-instance JNI
				// field access.
				get { return _members.InstanceFields.GetBooleanValue ("magnetometerSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("magnetometerSupported.Z", this, value); }
			}

			[global::Android.Runtime.Register ("ppgSupported")]
			public bool PpgSupported {
				// Reads the Java field ppgSupported. It is a separate field from ppiSupported
				// below despite the similar name.
				get { return _members.InstanceFields.GetBooleanValue ("ppgSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("ppgSupported.Z", this, value); }
			}

			[global::Android.Runtime.Register ("ppiSupported")]
			public bool PpiSupported {
				// Reads the Java field ppiSupported through the same per-instance JNI field
				// access.
				get { return _members.InstanceFields.GetBooleanValue ("ppiSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("ppiSupported.Z", this, value); }
			}

			[global::Android.Runtime.Register ("sdkModeSupported")]
			public bool SdkModeSupported {
				// Reads the Java field sdkModeSupported, which corresponds by name to the SdkMode
				// measurement type.
				get { return _members.InstanceFields.GetBooleanValue ("sdkModeSupported.Z", this); }
				set { _members.InstanceFields.SetValue ("sdkModeSupported.Z", this, value); }
			}

			/// <summary>
			/// Binds PmdFeature to BlePMDClient$PmdFeature. Every flag property and both
			/// constructors resolve their Java members through this table.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdFeature", typeof (PmdFeature));

			/// <summary>
			/// Hides the inherited class_ref so code in this class gets PmdFeature's Java class
			/// handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Remove the underscores from member name", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Directs inherited member lookups to PmdFeature's own table.
				get { return _members; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Remove the underscores from member name", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				// Returns the Java class handle from _members, matching ThresholdType.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Remove the underscores from member name", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				// Returns typeof(PmdFeature) as recorded in _members. An instance of a managed
				// subclass therefore reports a type that differs from its own GetType().
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Wraps an existing Java PmdFeature. It is protected rather than internal, so a
			/// managed subclass can also be built around an existing Java object.
			/// </summary>
			protected PmdFeature (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdFeature']/constructor[@name='BlePMDClient.PmdFeature' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[Register (".ctor", "([B)V", "")]
			public unsafe PmdFeature (byte[]? data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// If the handle is already set, a Java object for this wrapper exists, so the
				// constructor stops instead of creating a second one.
				if (Handle != IntPtr.Zero)
					return;

				// Copies the managed bytes into a new Java byte[] held as a local reference. The
				// Java constructor receives that copy, not data itself.
				IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);    
				try {
						// A single argument slot on the stack carries the byte[] reference to the
						// Java constructor.
						var __args = stackalloc JniArgumentValue [1];
						__args [0] = new JniArgumentValue (native_data);
						// StartCreateInstance allocates the Java object for this.GetType(), so a
						// subclass gets its own Java class. SetHandle takes ownership of the
						// returned local reference before the Java constructor runs.
						SetHandle (
								_members.InstanceMethods.StartCreateInstance ("([B)V", this.GetType (), __args).Handle,
								JniHandleOwnership.TransferLocalRef);
						// Runs the Java constructor with signature ([B)V, meaning one byte[] and
						// no return value, which parses the copied array into the flags. The flag
						// properties are meaningful only after this step.
						_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
				} finally {
						// The copy-back and release are guarded by data != null. With a null array
						// there is nothing to copy back.
						if (data != null) {
							// Copies the Java array back into data, so any changes the Java
							// constructor made to its bytes appear in the caller's array.
							global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
					// Frees the Java byte[] local reference once the copy-back is done.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
				}
						// Keeps data reachable until construction, including the copy-back, has
						// finished.
						GC.KeepAlive (data);
				}
			}
		}

		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType", DoNotGenerateAcw=true)]
		public sealed partial class PmdMeasurementType : global::Java.Lang.Enum {


			/// <summary>
			/// These are the measurement-type constants. UnknownType is an ordinary constant of
			/// this enum and is read like the others.
			/// </summary>
			[global::Android.Runtime.Register ("ACC")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType Acc {
				// This getter uses the same static-field lookup as the other enums, with this
				// enum's descriptor after the dot.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (_members.StaticFields.GetObjectValue ("ACC.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("AMBIENT")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType Ambient {
				// Reads the Java constant AMBIENT on each access.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (_members.StaticFields.GetObjectValue ("AMBIENT.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("BAROMETER")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType Barometer {
				// Reads the Java constant BAROMETER on each access.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (_members.StaticFields.GetObjectValue ("BAROMETER.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("BIOZ")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType Bioz {
				// Java spells this constant BIOZ, all in capitals, unlike the bioZSupported flag
				// in PmdFeature.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (_members.StaticFields.GetObjectValue ("BIOZ.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("ECG")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType Ecg {
				// This ECG constant belongs to PmdMeasurementType and is not interchangeable with
				// PmdEcgDataType.Ecg.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (_members.StaticFields.GetObjectValue ("ECG.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("GYRO")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType Gyro {
				// Reads the Java constant GYRO on each access.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (_members.StaticFields.GetObjectValue ("GYRO.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("MAGNETOMETER")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType Magnetometer {
				// Reads the Java constant MAGNETOMETER on each access.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (_members.StaticFields.GetObjectValue ("MAGNETOMETER.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("PPG")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType Ppg {
				// Reads the Java constant PPG, which is distinct from PPI below.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (_members.StaticFields.GetObjectValue ("PPG.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("PPI")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType Ppi {
				// Reads the Java constant PPI on each access.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (_members.StaticFields.GetObjectValue ("PPI.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("SDK_MODE")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType SdkMode {
				// The underscore in SDK_MODE belongs to the Java name and must stay in the lookup
				// string.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (_members.StaticFields.GetObjectValue ("SDK_MODE.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			[global::Android.Runtime.Register ("UNKNOWN_TYPE")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType UnknownType {
				// UNKNOWN_TYPE is fetched like any other constant, as a Java object wrapped
				// through GetObject.
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdMeasurementType> (_members.StaticFields.GetObjectValue ("UNKNOWN_TYPE.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Hides class_ref so this enum's code gets its own Java class handle.
			/// </summary>
			internal static new IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Naming", "CA1707:Remove the underscores from member name", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Style", "IDE1006:Naming Styles", Justification = "JNI layer under our feet.")]
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				// Points inherited lookups at this enum's member table.
				get { return _members; }
			}

			protected override IntPtr ThresholdClass {
				// Returns this enum's Java class handle from _members.
				get { return _members.JniPeerType.PeerReference.Handle; }
			}

			protected override global::System.Type ThresholdType {
				// Returns typeof(PmdMeasurementType) as recorded in _members.
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Used when wrapping existing Java constants. It is internal, so managed code cannot
			/// create further values.
			/// </summary>
			internal PmdMeasurementType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds the wrapper to BlePMDClient$PmdMeasurementType. The constant getters above use
			/// this table, and all of their lookups depend on this name being exact.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdMeasurementType", typeof (PmdMeasurementType));
		}
	}
}
