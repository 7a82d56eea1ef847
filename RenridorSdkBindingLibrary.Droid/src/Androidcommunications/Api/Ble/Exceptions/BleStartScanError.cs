/*
 * Binds a Java exception class that carries an integer error code along with its message, and
 * exposes that code as the virtual Error property. Managed reads of Error make a virtual JNI call
 * to getError. The native callback n_GetError, reached through the handler that the getter's
 * Register attribute names, lets Java calls to getError be answered by the managed Error property,
 * including an override in a managed subclass. The public constructor allocates the Java object,
 * links its handle to this wrapper, and only then runs the Java constructor.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Renridor.Androidcommunications.Api.Ble.Exceptions {

		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleStartScanError']"
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/exceptions/BleStartScanError", DoNotGenerateAcw=true)]
		public class BleStartScanError : global::Java.Lang.Exception {

			/// <summary>
			/// Entry point for Java calls to getError. It finds the managed wrapper for the calling
			/// Java object without taking ownership of the JNI reference, then returns that
			/// wrapper's Error, so Java sees a managed override of Error if there is one.
			/// </summary>
			static int n_GetError (IntPtr jnienv, IntPtr native__this)
			{
				global::Com.Renridor.Androidcommunications.Api.Ble.Exceptions.BleStartScanError __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Exceptions.BleStartScanError> (jnienv, native__this, JniHandleOwnership.DoNotTransfer)!;
				int __ret = __this.Error;
				return __ret;
			}

			/// <summary>
			/// JNI handle of the Java class, taken from the peer type in _members.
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
			/// This binding's Java class, reported even when the instance is a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Always BleStartScanError; a GetType() that differs from it marks a managed subclass.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java object and can be chained from subclasses; transfer says
			/// whether this wrapper becomes the owner of the reference.
			/// </summary>
			protected BleStartScanError (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleStartScanError']/constructor[@name='BleStartScanError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='int']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;I)V", "")]
			public unsafe BleStartScanError (string message, int error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Stops if a Java instance is already attached, so no second Java object is
				// created for this wrapper.
				if (Handle != IntPtr.Zero)
					return;

				// The message becomes a Java string local reference, which the finally block
				// frees.
				IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					const int __gen_local_jnienv_method_cnt__ = 2;
					// Two slots, filled in signature order: the string first, then the int.
					JniArgumentValue* __jnienv_method_params = stackalloc JniArgumentValue [__gen_local_jnienv_method_cnt__];
					__jnienv_method_params [0] = new JniArgumentValue (native_message);
					// The code is passed as a plain JNI int, unchanged and without any range
					// check.
					__jnienv_method_params [1] = new JniArgumentValue (error);
					// Allocates the Java object for GetType(), which may be a subclass, without
					// running its constructor.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;I)V", GetType (), __jnienv_method_params);
					// The wrapper takes ownership of the reference and is linked to the Java
					// object before the constructor runs, so a getError call made during
					// construction can reach this wrapper.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the message and code on the allocated
					// instance.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;I)V", this, __jnienv_method_params);
				} finally {
					// Frees the string reference even when creation throws; the int needs no
					// cleanup.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
				}
			}

			/// <summary>
			/// Cached delegate for n_GetError, created the first time a handler is requested and
			/// reused after that.
			/// </summary>
			static Delegate? cb_getError;
#pragma warning disable 0169
			/// <summary>
			/// Connector named in the getter's Register attribute; the runtime finds it by that
			/// name, so it must keep that name.
			/// </summary>
			static Delegate GetGetErrorHandler ()
			{
				if (cb_getError is null)
					cb_getError = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, int>) n_GetError);
				return cb_getError;
			}

#pragma warning restore 0169

			/// <summary>
			/// Created once for the type; the class name must match the Register attribute on the
			/// class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/exceptions/BleStartScanError", typeof (BleStartScanError));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleStartScanError']/method[@name='getError' and count(parameter)=0]"
			public virtual unsafe int Error {
				// Links the Java method getError, which returns an int, to this getter and to
				// GetGetErrorHandler.
				[Register ("getError", "()I", "GetGetErrorHandler")]
				get {
					// Virtual call, so an override of getError in a Java subclass is used; the int
					// is returned as it is, without mapping it to named codes.
					return _members.InstanceMethods.InvokeVirtualInt32Method ("getError.()I", this, null);
				}
			}

		}
	}
