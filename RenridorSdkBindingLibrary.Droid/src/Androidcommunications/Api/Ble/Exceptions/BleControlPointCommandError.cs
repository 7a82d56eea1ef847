/*
 * Wraps a Java exception class so managed code can create, throw and catch it, and read the
 * response code it carries through the Error property. Each member works through the static
 * _members table, which ties this managed type to its Java class and makes the JNI calls. The
 * public constructor builds the Java object in two steps: it allocates the instance and attaches
 * its handle to this wrapper, and only then runs the Java constructor. The internal constructor
 * instead adopts a Java object that already exists, such as one thrown from Java and caught in
 * managed code.
 */
#pragma warning disable 1591
using System;
using Android.Runtime;
using Java.Interop;

	namespace Com.Renridor.Androidcommunications.Api.Ble.Exceptions {
		// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleControlPointCommandError']"
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/exceptions/BleControlPointCommandError", DoNotGenerateAcw=true)]
		public sealed class BleControlPointCommandError : global::Java.Lang.Exception {
			/// <summary>
			/// JNI handle of the Java class, taken from the peer type that _members resolved from
			/// the class name it was created with.
			/// </summary>
			internal new static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Hands the base class this type's member table, so invocations made through the
			/// Java.Lang.Object machinery resolve against this Java class and not the base
			/// exception class.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get { return _members; }
			}

			/// <summary>
			/// Reports the Java class this binding maps to, which is the same handle class_ref
			/// returns.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override IntPtr ThresholdClass {
				get { return _members.JniPeerType.PeerReference.Handle; }
			}
			/// <summary>
			/// Managed counterpart of that Java class; because the class is sealed, this is always
			/// BleControlPointCommandError.
			/// </summary>
			[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
			[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("Trimming", "IL2026", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			[global::System.Diagnostics.CodeAnalysis.SuppressMessage ("AOT", "IL3050", Justification = "Types inheriting from IJavaPeerable will keep all imported type members via '_members' static field.")]
			protected override global::System.Type ThresholdType {
				get { return _members.ManagedPeerType; }
			}

			/// <summary>
			/// Adopts an existing Java object as this type; transfer tells whether this wrapper
			/// takes over the JNI reference or leaves it with the caller.
			/// </summary>
			internal BleControlPointCommandError (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer)
			{}

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleControlPointCommandError']/constructor[@name='BleControlPointCommandError' and count(parameter)=2 and parameter[1][@type='java.lang.String'] and parameter[2][@type='com.renridor.androidcommunications.api.ble.model.gatt.client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode']]"
			[global::Android.Runtime.Register (".ctor", "(Ljava/lang/String;Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;)V", "")]
			public unsafe BleControlPointCommandError (string message, global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode error) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base constructor ran with IntPtr.Zero, so Handle is normally still empty
				// here. If a Java instance is already attached, construction stops, so one wrapper
				// never ends up with two Java objects.
				if (Handle != IntPtr.Zero)
					return;

				// Converts the message into a Java string local reference, which must be released
				// after the Java constructor has used it.
				IntPtr native_message = global::Android.Runtime.JNIEnv.NewString (message);
				try {
					const int __gen_local_jnienv_method_cnt__ = 2;
					// Two stack slots, one for each parameter in the constructor signature; their
					// count and order must match the signature string passed below, or the Java
					// constructor receives the wrong values.
					JniArgumentValue* __jnienv_method_params = stackalloc JniArgumentValue [__gen_local_jnienv_method_cnt__];
					__jnienv_method_params [0] = new JniArgumentValue (native_message);
					// A null error is passed as a Java null, so no missing wrapper is
					// dereferenced.
					__jnienv_method_params [1] = new JniArgumentValue ((error == null) ? IntPtr.Zero : ((global::Java.Lang.Object) error).Handle);
					// Allocates the Java object without running its constructor yet; GetType()
					// lets the runtime pick the class that matches the actual managed type.
					var __r = _members.InstanceMethods.StartCreateInstance ("(Ljava/lang/String;Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;)V", GetType (), __jnienv_method_params);
					// The handle is attached before the Java constructor runs, so the new Java
					// object already maps to this wrapper if that constructor calls back into
					// managed code. TransferLocalRef makes this wrapper the owner of the returned
					// reference.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Runs the Java constructor with the same signature and arguments on the
					// instance allocated above.
					_members.InstanceMethods.FinishCreateInstance ("(Ljava/lang/String;Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;)V", this, __jnienv_method_params);
				} finally {
					// Runs even if construction throws, so the string reference never outlives
					// this call.
					global::Android.Runtime.JNIEnv.DeleteLocalRef (native_message);
					// Keeps the error wrapper reachable until the Java call has finished, so its
					// handle stays valid while the argument array still refers to it.
					GC.KeepAlive (error);
				}
			}

			/// <summary>
			/// Built once for the type from the Java class name and the managed type; the name must
			/// match the one in the Register attribute on the class.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/exceptions/BleControlPointCommandError", typeof (BleControlPointCommandError));

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.exceptions']/class[@name='BleControlPointCommandError']/method[@name='getError' and count(parameter)=0]"
			public unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode Error {
				// Binds the Java method getError, which takes no arguments and returns the
				// response code object, to this getter.
				[Register ("getError", "()Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;", "")]
				get {
					// Calls getError non-virtually, so this class's Java implementation answers;
					// the result comes back as a local reference.
					var __rm = _members.InstanceMethods.InvokeNonvirtualObjectMethod ("getError.()Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;", this, null);
					// Wraps the returned reference and takes ownership of it; a Java null gives a
					// null result.
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				}
			}

		}
	}
