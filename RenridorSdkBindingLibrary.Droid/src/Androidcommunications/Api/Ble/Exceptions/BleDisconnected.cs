/*
 * Binds a Java exception class with two constructors, one with no arguments and one taking a
 * detail message, so managed code can create and throw it, or catch it when Java raises it. The
 * static _members table ties the managed type to the Java class and carries out each JNI call.
 * Both public constructors allocate the Java instance, attach its handle to this wrapper, and then
 * run the Java constructor that matches the signature string they pass. The internal constructor
 * adopts a Java object that already exists.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Renridor.Androidcommunications.Api.Ble.Exceptions {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleDisconnected']"
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/exceptions/BleDisconnected", DoNotGenerateAcw=true)]
		public sealed class BleDisconnected : global::Java.Lang.Exception {
			/// <summary>
			/// JNI handle of the Java class, resolved by _members from the class name it was
			/// created with.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Gives Java.Lang.Object code this type's member table, so invocations resolve against
			/// this Java class and not the base exception class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// The Java class this binding maps to, the same handle class_ref returns.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Managed counterpart of that class; because BleDisconnected is sealed, this is always
			/// its own type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java object, for example one thrown from Java and surfaced to
			/// managed code; transfer tells whether this wrapper takes over the reference.
			/// </summary>
			internal BleDisconnected (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleDisconnected']/constructor[@name='BleDisconnected' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe BleDisconnected () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Handle is normally still empty after the base call with IntPtr.Zero. If a Java
				// instance is already attached, the constructor stops so no second Java object is
				// made.
				if (Handle != IntPtr.Zero)
					return;

				const int __gen_local_jnienv_method_cnt__ = 0;
				// The no-argument signature needs no argument array, so a null pointer is passed.
				JniArgumentValue* __jnienv_method_params = null;
				// Allocates the Java object for the runtime type without running its constructor
				// yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __jnienv_method_params);
				// Takes ownership of the returned reference and links the Java object to this
				// wrapper before that object's constructor runs.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Now runs the no-argument Java constructor on the allocated instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __jnienv_method_params);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleDisconnected']/constructor[@name='BleDisconnected' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe BleDisconnected (string detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The detail message becomes a Java string local reference, which the finally
				// block releases.
				IntPtr native_detailMessage = global::Android.Runtime.JNIEnv.NewString (detailMessage);
				try {
					const int __gen_local_jnienv_method_cnt__ = 1;
					// A single slot for the string parameter; its size and order follow the
					// signature string.
					JniArgumentValue* __jnienv_method_params = stackalloc JniArgumentValue [__gen_local_jnienv_method_cnt__];
					__jnienv_method_params [0] = new JniArgumentValue (native_detailMessage);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __jnienv_method_params);
					// Same order as in the no-argument constructor: the handle is linked first,
					// then the Java constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __jnienv_method_params);
				} finally {
					// Releases the string reference even when creation throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detailMessage);
				}
			}

			/// <summary>
			/// Created once for the type; the class name must match the Register attribute on the
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/exceptions/BleDisconnected", typeof (BleDisconnected));
		}
	}
