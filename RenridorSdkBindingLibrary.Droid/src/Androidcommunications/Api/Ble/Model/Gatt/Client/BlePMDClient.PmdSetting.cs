/*
 * Extends the partial BlePMDClient with a wrapper for the Java nested class
 * BlePMDClient$PmdSetting, which in turn holds a wrapper for its Java enum PmdSettingType. Each
 * wrapper owns a static member table keyed by its JNI name, where '$' joins outer and nested class
 * names, and reads its class handle and peer type from it. No fields or methods of either Java
 * type are bound here.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client {
	public partial class BlePMDClient {

		/// <summary>
		/// The managed nesting mirrors the Java nesting given in the registered name.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdSetting", DoNotGenerateAcw=true)]
		public class PmdSetting : global::Java.Lang.Object {
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdSetting", typeof (PmdSetting));

			/// <summary>
			/// Hides the inherited class_ref; the nested enum hides this one in turn.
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
			/// Protected, unlike the internal constructor of PmdSettingType, so subclasses can wrap
			/// Java references.
			/// </summary>
			protected PmdSetting (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}

			/// <summary>
			/// Sealed and based on Java.Lang.Enum, like a Java enum; values come only from Java
			/// references through the internal constructor.
			/// </summary>
			[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdSetting$PmdSettingType", DoNotGenerateAcw=true)]
			public sealed class PmdSettingType : global::Java.Lang.Enum {
				/// <summary>
				/// Has the same name as the outer table; inside this class the name resolves to
				/// this one, so the overrides below report PmdSettingType, not PmdSetting.
				/// </summary>
				static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdSetting$PmdSettingType", typeof (PmdSettingType));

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
				/// Internal, so only this assembly can wrap a Java enum value.
				/// </summary>
				internal PmdSettingType (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
				{
				}
			}
		}
	}
}
