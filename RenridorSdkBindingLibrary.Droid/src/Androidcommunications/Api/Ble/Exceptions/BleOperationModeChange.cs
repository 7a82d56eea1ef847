/*
 * Binds a sealed Java exception class whose only public constructor takes a detail message, so
 * managed code can create and throw it, or catch it when Java raises it. The static _members table
 * links the managed type to the Java class and performs the JNI calls. The public constructor
 * allocates the Java object, links its handle to this wrapper, and then runs the Java constructor,
 * while the internal constructor adopts a Java object that already exists.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Renridor.Androidcommunications.Api.Ble.Exceptions {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleOperationModeChange']"
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/exceptions/BleOperationModeChange", DoNotGenerateAcw=true)]
		public sealed class BleOperationModeChange : global::Java.Lang.Exception {
			/// <summary>
			/// JNI handle of the Java class, resolved through _members.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives Java.Lang.Object this type's member table, so invocations resolve against this
			/// Java class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The Java class this binding maps to; the same handle as class_ref.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Managed counterpart of that class; because the class is sealed, it is always
			/// BleOperationModeChange.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java object, for example one raised in Java and caught in managed
			/// code; transfer tells whether this wrapper takes over the reference.
			/// </summary>
			internal BleOperationModeChange (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleOperationModeChange']/constructor[@name='BleOperationModeChange' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe BleOperationModeChange (string detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops when a Java instance is already attached, so one wrapper never creates two
				// Java objects.
				if (Handle != IntPtr.Zero)
					return;

				// The message becomes a Java string local reference, which the finally block
				// frees.
				IntPtr native_detailMessage = global::Android.Runtime.JNIEnv.NewString (detailMessage);
				try {
					const int __gen_local_jnienv_method_cnt__ = 1;
					// A single stack slot for the single string parameter in the signature.
					JniArgumentValue* __jnienv_method_params = stackalloc JniArgumentValue [__gen_local_jnienv_method_cnt__];
					__jnienv_method_params [0] = new JniArgumentValue (native_detailMessage);
					// Allocates the Java object without running its constructor yet.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __jnienv_method_params);
					// The wrapper takes ownership of the reference and is linked to the Java
					// object before the constructor runs, so callbacks during construction find
					// it.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the message on the allocated instance.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __jnienv_method_params);
				} finally {
					// Frees the string reference even when creation throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detailMessage);
				}
			}

			/// <summary>
			/// Built once for the type; its class name must match the Register attribute on the
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/exceptions/BleOperationModeChange", typeof (BleOperationModeChange));
		}
	}
