/*
 * Binds a Java exception class so managed code can create and throw it, or catch it when Java
 * raises it. The class is not sealed, and its protected constructor lets managed subclasses wrap
 * existing Java objects. Its two public constructors, one without arguments and one with a detail
 * message, go through the static _members table: they allocate the Java object for the runtime
 * type, link the handle to this wrapper, and then run the Java constructor.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Renridor.Androidcommunications.Api.Ble.Exceptions {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BlePoweredOff']"
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/exceptions/BlePoweredOff", DoNotGenerateAcw=true)]
		public class BlePoweredOff : global::Java.Lang.Exception {
			/// <summary>
			/// JNI handle of the Java class, taken from the peer type in _members.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Lets Java.Lang.Object reach this type's member table, so invocations resolve against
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
			/// This binding's Java class, which stays the same for managed subclass instances.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Always BlePoweredOff; a GetType() that differs from it marks a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java object and can be chained from subclasses; transfer tells
			/// whether this wrapper becomes the owner of the reference.
			/// </summary>
			protected BlePoweredOff (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BlePoweredOff']/constructor[@name='BlePoweredOff' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe BlePoweredOff () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java instance is already attached, so no second Java object
				// is created.
				if (Handle != IntPtr.Zero)
					return;

				const int __gen_local_jnienv_method_cnt__ = 0;
				// No parameters means no argument array, so a null pointer is passed.
				JniArgumentValue* __jnienv_method_params = null;
				// Allocates the Java object that matches GetType(), possibly a subclass, without
				// running its constructor.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __jnienv_method_params);
				// The wrapper takes ownership of the reference and is linked to the Java object
				// before the constructor runs, so construction callbacks find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the allocated instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __jnienv_method_params);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BlePoweredOff']/constructor[@name='BlePoweredOff' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe BlePoweredOff (string detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Creates a Java string local reference for the detail message; the finally block
				// releases it.
				IntPtr native_detailMessage = global::Android.Runtime.JNIEnv.NewString (detailMessage);
				try {
					const int __gen_local_jnienv_method_cnt__ = 1;
					// One slot, matching the single string parameter in the signature.
					JniArgumentValue* __jnienv_method_params = stackalloc JniArgumentValue [__gen_local_jnienv_method_cnt__];
					__jnienv_method_params [0] = new JniArgumentValue (native_detailMessage);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __jnienv_method_params);
					// The handle is linked first, then the constructor runs, as in the no-argument
					// constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __jnienv_method_params);
				} finally {
					// Releases the string reference even when creation throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detailMessage);
				}
			}

			/// <summary>
			/// One table for the type; the class name must match the Register attribute on the
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/exceptions/BlePoweredOff", typeof (BlePoweredOff));
		}
	}
