/*
 * Binds a Java exception class so managed code can create, throw and catch it. The class is not
 * sealed, and its protected constructor lets managed subclasses wrap existing Java objects. Each
 * public constructor takes the same path through the static _members table: it allocates a Java
 * instance for the runtime type, links its handle to this wrapper, and then runs the Java
 * constructor named by its signature string, either with no arguments or with a detail message.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Renridor.Androidcommunications.Api.Ble.Exceptions {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleNotSupported']"
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/exceptions/BleNotSupported", DoNotGenerateAcw=true)]
		public class BleNotSupported : global::Java.Lang.Exception {
			/// <summary>
			/// JNI handle of the Java class, taken from the peer type that _members holds.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Supplies this type's member table to Java.Lang.Object, so invocations resolve
			/// against this Java class and not the base exception class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// This binding's Java class, reported unchanged for any managed subclass instance.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Always BleNotSupported, so when GetType() differs from it, the instance is a managed
			/// subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java object, and subclasses can chain to it; transfer says
			/// whether this wrapper becomes the owner of the reference.
			/// </summary>
			protected BleNotSupported (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleNotSupported']/constructor[@name='BleNotSupported' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe BleNotSupported () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Returns early when a Java instance is already attached, so no second Java object
				// is created for this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				const int __gen_local_jnienv_method_cnt__ = 0;
				// With no parameters, the argument array is a null pointer.
				JniArgumentValue* __jnienv_method_params = null;
				// Allocates the Java object for GetType(), which may be a subclass, and leaves its
				// constructor for later.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __jnienv_method_params);
				// The wrapper owns the reference and is linked to the Java object before its
				// constructor runs, so callbacks during construction find this wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the allocated instance.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __jnienv_method_params);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleNotSupported']/constructor[@name='BleNotSupported' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe BleNotSupported (string detailMessage) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// The detail message becomes a Java string local reference, which is released in
				// the finally block.
				IntPtr native_detailMessage = global::Android.Runtime.JNIEnv.NewString (detailMessage);
				try {
					const int __gen_local_jnienv_method_cnt__ = 1;
					// One slot, matching the single string parameter in the signature.
					JniArgumentValue* __jnienv_method_params = stackalloc JniArgumentValue [__gen_local_jnienv_method_cnt__];
					__jnienv_method_params [0] = new JniArgumentValue (native_detailMessage);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __jnienv_method_params);
					// The handle is linked before the Java constructor runs, in the same order as
					// the no-argument constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __jnienv_method_params);
				} finally {
					// Releases the string reference whether creation succeeds or throws.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_detailMessage);
				}
			}

			/// <summary>
			/// Created once for the type; the class name must agree with the Register attribute on
			/// the class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/exceptions/BleNotSupported", typeof (BleNotSupported));
		}
	}
