/*
 * Binds a Java exception class so managed code can create and throw it, or catch it when Java
 * raises it. The class is not sealed, and its constructor that adopts a raw handle is protected,
 * so managed subclasses may extend it. Its two public constructors, one without arguments and one
 * with a detail message, go through the static _members table: they allocate the Java object for
 * the runtime type, link its handle to this wrapper, and then run the Java constructor.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Renridor.Androidcommunications.Api.Ble.Exceptions {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleNotImplemented']"
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/exceptions/BleNotImplemented", DoNotGenerateAcw=true)]
		public class BleNotImplemented : global::Java.Lang.Exception {
			/// <summary>
			/// JNI handle of the bound Java class, taken from the peer type in _members.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Points Java.Lang.Object at this type's member table, so invocations resolve against
			/// this Java class instead of the base exception class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports this binding's Java class even when the instance belongs to a managed
			/// subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Always BleNotImplemented, so comparing it with GetType() tells the bound type apart
			/// from a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java object; the transfer value says whether this wrapper becomes
			/// the owner of that reference. It is protected so subclasses can chain to it.
			/// </summary>
			protected BleNotImplemented (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleNotImplemented']/constructor[@name='BleNotImplemented' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe BleNotImplemented () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java instance is already attached, so this wrapper is never given a
				// second Java object.
				if (Handle != IntPtr.Zero)
					return;

				const int __gen_local_jnienv_method_cnt__ = 0;
				// No parameters means no argument array, so a null pointer is passed.
				JniArgumentValue* __jnienv_method_params = null;
				// Allocates the Java object that matches GetType(), which may be a managed
				// subclass, without running its constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __jnienv_method_params);
				// The wrapper takes ownership of the reference and is linked to the Java object
				// before the constructor runs, so any callback during construction reaches this
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the Java constructor with no arguments on that instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __jnienv_method_params);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleNotImplemented']/constructor[@name='BleNotImplemented' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe BleNotImplemented (string detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Converts the detail message into a Java string local reference, which is freed
				// in the finally block.
				IntPtr native_detailMessage = global::Android.Runtime.JNIEnv.NewString (detailMessage);
				try {
					const int __gen_local_jnienv_method_cnt__ = 1;
					// One slot for the string, matching the single parameter in the signature.
					JniArgumentValue* __jnienv_method_params = stackalloc JniArgumentValue [__gen_local_jnienv_method_cnt__];
					__jnienv_method_params [0] = new JniArgumentValue (native_detailMessage);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __jnienv_method_params);
					// The handle is linked first, then the Java constructor runs, as in the
					// no-argument constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __jnienv_method_params);
				} finally {
					// Frees the string reference even when creation throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detailMessage);
				}
			}

			/// <summary>
			/// Built once for the type; the class name must match the one in the Register attribute
			/// on the class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/exceptions/BleNotImplemented", typeof (BleNotImplemented));
		}
	}
