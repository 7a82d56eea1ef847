/*
 * Binds a Java exception class so managed code can create and throw it, or catch it when Java
 * raises it. The class is not sealed, and its handle-adopting constructor is protected, so managed
 * subclasses can derive from it and wrap existing Java objects. Both public constructors use the
 * same sequence through the static _members table: allocate the Java instance for the runtime
 * type, attach its handle, then run the Java constructor with the matching signature.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Renridor.Androidcommunications.Api.Ble.Exceptions {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleGattNotInitialized']"
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/exceptions/BleGattNotInitialized", DoNotGenerateAcw=true)]
		public class BleGattNotInitialized : global::Java.Lang.Exception {
			/// <summary>
			/// JNI handle of the Java class, taken from the peer type that _members resolved.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes this type's member table to Java.Lang.Object, so invocations resolve against
			/// this Java class. A managed subclass that does not override this still reports this
			/// table.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Always this binding's Java class, even when the instance is a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Always BleGattNotInitialized, whatever the runtime type is; comparing it with
			/// GetType() is how a subclass instance can be told apart from this type.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java object; being protected, it can be chained from subclasses.
			/// transfer tells whether the reference becomes owned by this wrapper.
			/// </summary>
			protected BleGattNotInitialized (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleGattNotInitialized']/constructor[@name='BleGattNotInitialized' and count(parameter)=0]"
			[global::Android.Runtime.Register (".ctor", "()V", "")]
			public unsafe BleGattNotInitialized () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java instance is already attached, so a wrapper that the runtime has
				// already linked to a Java object does not create a second one.
				if (Handle != IntPtr.Zero)
					return;

				const int __gen_local_jnienv_method_cnt__ = 0;
				// The no-argument signature takes no argument array, so a null pointer is passed.
				JniArgumentValue* __jnienv_method_params = null;
				// GetType() may be a managed subclass here, so the runtime allocates the Java
				// class that matches it; the Java constructor does not run yet.
				var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), __jnienv_method_params);
				// The wrapper owns the returned reference and is linked to the Java object before
				// that object's constructor runs, so callbacks made during construction find this
				// wrapper.
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				// Runs the no-argument Java constructor on the instance allocated above.
				_members.InstanceMethods.FinishCreateInstance ("()V", this, __jnienv_method_params);
			}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleGattNotInitialized']/constructor[@name='BleGattNotInitialized' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;)V", "")]
			public unsafe BleGattNotInitialized (string message) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				if (Handle != IntPtr.Zero)
					return;

				// Creates a Java string local reference for the message; the finally block
				// releases it.
				IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					const int __gen_local_jnienv_method_cnt__ = 1;
					// A single slot for the one string parameter, matching the signature string.
					JniArgumentValue* __jnienv_method_params = stackalloc JniArgumentValue [__gen_local_jnienv_method_cnt__];
					__jnienv_method_params [0] = new JniArgumentValue (native_message);
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;)V", GetType (), __jnienv_method_params);
					// The handle is linked before the Java constructor runs, in the same order as
					// the no-argument constructor.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;)V", this, __jnienv_method_params);
				} finally {
					// Releases the string reference whether or not creation succeeded.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				}
			}

			/// <summary>
			/// One instance for the type, built from the Java class name and managed type; the name
			/// must match the Register attribute on the class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/exceptions/BleGattNotInitialized", typeof (BleGattNotInitialized));
		}
	}
