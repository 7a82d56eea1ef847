/*
 * Binds the sealed Java class BleUtils and its two nested Java enums, AD_TYPE and EVENT_TYPE, as
 * managed peers with no bound fields or methods. Each of the three wrappers keeps its own static
 * member table keyed by its JNI name and reads its class handle and peer type from it. All three
 * constructors are internal, so only this assembly turns a Java reference into one of these
 * wrappers.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Common.Ble {

	// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.common.ble']/class[@name='BleUtils']"
	[global::Android.Runtime.Register ("com/renridor/androidcommunications/common/ble/BleUtils", DoNotGenerateAcw=true)]
	public sealed class BleUtils : global::Java.Lang.Object {
		/// <summary>
		/// Per-class table for BleUtils; the nested enums declare fields of the same name that
		/// shadow it inside their bodies.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/common/ble/BleUtils", typeof (BleUtils));

		/// <summary>
		/// 'new' hides the class_ref inherited from Java.Lang.Object with this class's handle.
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

		/// <summary>
		/// Both thresholds point at BleUtils; being sealed, it has no managed subclasses to tell
		/// apart.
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
		/// Internal and the class sealed, so a wrapper exists only for a Java object handed over by
		/// this assembly.
		/// </summary>
		internal BleUtils (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		/// <summary>
		/// Java enum AD_TYPE, nested as BleUtils$AD_TYPE; no constants are bound here, so values
		/// arrive only as references from Java.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/common/ble/BleUtils$AD_TYPE", DoNotGenerateAcw=true)]
		public sealed class AD_TYPE : global::Java.Lang.Enum {
			/// <summary>
			/// Keyed by the nested JNI name with '$', so it resolves the enum class rather than
			/// BleUtils.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/common/ble/BleUtils$AD_TYPE", typeof (AD_TYPE));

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
			/// Wraps an existing Java enum value; transfer decides who owns the JNI reference.
			/// </summary>
			internal AD_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}

		/// <summary>
		/// Java enum EVENT_TYPE, laid out the same way as AD_TYPE with its own table and handle.
		/// </summary>
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/common/ble/BleUtils$EVENT_TYPE", DoNotGenerateAcw=true)]
		public sealed class EVENT_TYPE : global::Java.Lang.Enum {
			/// <summary>
			/// Its own table; without it the overrides would resolve to the enclosing BleUtils
			/// table instead of EVENT_TYPE.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/common/ble/BleUtils$EVENT_TYPE", typeof (EVENT_TYPE));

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
			/// Internal like the other two constructors.
			/// </summary>
			internal EVENT_TYPE (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
			{
			}
		}
	}
}
