/*
 * Wraps Java classes nested in BlePMDClient so C# code can use them through JNI:
 * EcgData.EcgSample, GyrData with GyrSample, MagData with MagSample, the PmdControlPointCommand
 * enum and PmdControlPointResponse. Each wrapper holds one static JniPeerMembers table bound to
 * its JNI class name, and every property reads or writes a Java field by a "name.signature" string
 * through that table. The public constructors create the Java object in three ordered steps: start
 * creation, bind the handle to the wrapper, then finish. The protected or internal (IntPtr,
 * JniHandleOwnership) constructors wrap a Java object that already exists. Each JNI local
 * reference created here is released in a finally block.
 */
using System;
using System.Collections.Generic;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client {
	public partial class BlePMDClient : global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase {
		public partial class EcgData : global::Java.Lang.Object {
			public partial class EcgSample : global::Java.Lang.Object {
				/// <summary>
				/// Reads the Java field "type" by its full JNI object signature; GetObject takes
				/// over the returned local reference and yields the managed wrapper, or null when
				/// the Java field holds null.
				/// </summary>
				[global::Android.Runtime.Register ("type")]
				public global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType Type {
					get {
						return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdEcgDataType> (_members.InstanceFields.GetObjectValue ("type.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdEcgDataType;", this).Handle, JniHandleOwnership.TransferLocalRef);
					}
					set {
						// The setter makes a temporary local reference only for the field store.
						// Deleting it in finally frees the JNI reference slot but leaves the field
						// set, because the Java field keeps its own reference to the object.
						IntPtr native_value = JNIEnv.ToLocalJniHandle (value);;
						try {
							_members.InstanceFields.SetValue ("type.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdEcgDataType;", this, new JniObjectReference (native_value));
						} finally {
							JNIEnv.DeleteLocalRef (native_value);
						}
					}
				}

				/// <summary>
				/// Hides the base class_ref with this class's own JNI class handle, taken from
				/// _members, so code that asks for class_ref on this type gets the nested Java
				/// class and not java.lang.Object.
				/// </summary>
				internal static new IntPtr class_ref {
					get {
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				/// <summary>
				/// Hands the base Java.Lang.Object this type's member table, so inherited members
				/// resolve fields and methods against the correct Java class.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				public override global::Java.Interop.JniPeerMembers JniPeerMembers {
					get { return _members; }
				}

				/// <summary>
				/// Supplies the Java class handle of this binding to the base class's runtime
				/// machinery; it must match the class named in _members.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override IntPtr ThresholdClass {
					get { return _members.JniPeerType.PeerReference.Handle; }
				}

				/// <summary>
				/// Supplies the managed type that _members was built for, paired with
				/// ThresholdClass above.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
				protected override global::System.Type ThresholdType {
					get { return _members.ManagedPeerType; }
				}

				/// <summary>
				/// Used when an existing Java object must be wrapped; transfer states whether this
				/// wrapper takes ownership of javaReference or leaves it with the caller.
				/// </summary>
				protected EcgSample (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// Created once per type and shared by every instance. The '$' separators name the
				/// nested Java classes, and every member string below is resolved against this
				/// class.
				/// </summary>
				static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$EcgData$EcgSample", typeof (EcgSample));
				// Metadata.xml XPath ctor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.EcgData.EcgSample']/constructor[@name='BlePMDClient.EcgData.EcgSample' and count(parameter)=0]"
				[global::Android.Runtime.Register (".ctor", "()V", "")]
				public unsafe EcgSample () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
				{
					// The base call leaves Handle at zero, so a non-zero handle here means a Java
					// peer is already bound; returning early keeps a second Java object from being
					// created.
					if (Handle != IntPtr.Zero)
						return;


					// "()V" selects the no-argument Java constructor. GetType() passes the runtime
					// type so a managed subclass gets its own Java object. SetHandle must run
					// between start and finish so the wrapper owns the new reference before
					// construction completes.
					var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("()V", this, null);
				}

			}
		}
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$GyrData", DoNotGenerateAcw=true)]
		public partial class GyrData : global::Java.Lang.Object {
			/// <summary>
			/// Returns the Java "gyrSamples" list as a System.Collections.IList backed by the Java
			/// List, taking ownership of the local reference; a null Java field yields null.
			/// </summary>
			[global::Android.Runtime.Register ("gyrSamples")]
			public global::System.Collections.IList GyrSamples {
				get {
					return (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("gyrSamples.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// JavaList.ToLocalJniHandle turns the managed list into a Java List reference
					// for the field store; that local reference is deleted afterwards whether or
					// not the store succeeds.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("gyrSamples.Ljava/util/List;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// "J" is the JNI code for a 64-bit long, so the full Java value round-trips through a
			/// C# long with no narrowing.
			/// </summary>
			[global::Android.Runtime.Register ("timeStamp")]
			public long TimeStamp {
				get {
					return _members.InstanceFields.GetInt64Value ("timeStamp.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("timeStamp.J", this, value);
				}
			}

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

			protected GyrData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds GyrData to its Java class; the nested GyrSample type below keeps a separate
			/// table for its own class.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$GyrData", typeof (GyrData));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.GyrData']/constructor[@name='BlePMDClient.GyrData' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "([BFIJ)V", "")]
			public unsafe GyrData (byte[] value, float factor, int resolution, long timeStamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same early exit as in EcgSample: a handle already bound means the Java object
				// exists, so no second one is constructed.
				if (Handle != IntPtr.Zero)
					return;

				// Copies the managed byte array into a new Java byte[] and returns a local
				// reference to it; that reference is the first constructor argument.
				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					// The four slots must follow the signature "([BFIJ)V": byte[], float, int,
					// long, returning void. For example, new GyrData(bytes, 0.5f, 16, 1000L) fills
					// slot 0 with the array handle, slot 1 with 0.5f, slot 2 with 16 and slot 3
					// with 1000L.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_value);
					__args [1] = new JniArgumentValue (factor);
					__args [2] = new JniArgumentValue (resolution);
					__args [3] = new JniArgumentValue (timeStamp);
					// The signature string must match a constructor the Java class declares, or
					// the lookup fails; the same string and argument block go to
					// FinishCreateInstance.
					var __r = _members.InstanceMethods.StartCreateInstance ("([BFIJ)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([BFIJ)V", this, __args);
				} finally {
					// After the Java constructor has run, the Java array contents are copied back
					// into the caller's array, so any change the constructor made is visible in
					// C#. The local reference is deleted only when an array was actually created.
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					// Keeps the managed array reachable until after the copy-back, so it cannot be
					// collected while native code still refers to it.
					GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.GyrData.GyrSample']"
			[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$GyrData$GyrSample", DoNotGenerateAcw=true)]
			public partial class GyrSample : global::Java.Lang.Object {
				/// <summary>
				/// "F" is the JNI code for a 32-bit float; the getter and the setter both go
				/// straight to the Java field "x" on each call, with no cached copy.
				/// </summary>
				[global::Android.Runtime.Register ("x")]
				public float X {
					get {
						return _members.InstanceFields.GetSingleValue ("x.F", this);
					}
					set {
						_members.InstanceFields.SetValue ("x.F", this, value);
					}
				}

				/// <summary>
				/// Same access pattern as X, bound to the Java field "y".
				/// </summary>
				[global::Android.Runtime.Register ("y")]
				public float Y {
					get {
						return _members.InstanceFields.GetSingleValue ("y.F", this);
					}
					set {
						_members.InstanceFields.SetValue ("y.F", this, value);
					}
				}

				/// <summary>
				/// Same access pattern as X, bound to the Java field "z".
				/// </summary>
				[global::Android.Runtime.Register ("z")]
				public float Z {
					get {
						return _members.InstanceFields.GetSingleValue ("z.F", this);
					}
					set {
						_members.InstanceFields.SetValue ("z.F", this, value);
					}
				}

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
				/// Used when the runtime meets a Java GyrSample, such as an element read from
				/// GyrSamples, and needs a managed wrapper for it.
				/// </summary>
				protected GyrSample (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				/// <summary>
				/// GyrSample has no public constructor here, so instances come only from Java
				/// objects wrapped through the protected constructor.
				/// </summary>
				static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$GyrData$GyrSample", typeof (GyrSample));
			}
		}
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$MagData", DoNotGenerateAcw=true)]
		public partial class MagData : global::Java.Lang.Object {
			/// <summary>
			/// Same shape as GyrData.GyrSamples, bound to the Java field "magSamples"; elements
			/// come back as Java objects behind the IList.
			/// </summary>
			[global::Android.Runtime.Register ("magSamples")]
			public global::System.Collections.IList MagSamples {
				get {
					return (global::System.Collections.IList) global::Android.Runtime.JavaList.FromJniHandle (_members.InstanceFields.GetObjectValue ("magSamples.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The local reference made for the field store is released in finally, so an
					// exception from SetValue does not leak a JNI reference slot.
					IntPtr native_value = global::Android.Runtime.JavaList.ToLocalJniHandle (value);
					try {
						_members.InstanceFields.SetValue ("magSamples.Ljava/util/List;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Separate from GyrData.TimeStamp: this reads MagData's own "timeStamp" field through
			/// MagData's member table.
			/// </summary>
			[global::Android.Runtime.Register ("timeStamp")]
			public long TimeStamp {
				get {
					return _members.InstanceFields.GetInt64Value ("timeStamp.J", this);
				}
				set {
					_members.InstanceFields.SetValue ("timeStamp.J", this, value);
				}
			}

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

			protected MagData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds MagData to its Java class; the signature strings below resolve against it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$MagData", typeof (MagData));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.MagData']/constructor[@name='BlePMDClient.MagData' and count(parameter)=4 and parameter[1][@type='byte[]'] and parameter[2][@type='float'] and parameter[3][@type='int'] and parameter[4][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "([BFIJ)V", "")]
			public unsafe MagData (byte[] value, float factor, int resolution, long timeStamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A non-zero handle means the Java object was already created and bound, so
				// construction stops here.
				if (Handle != IntPtr.Zero)
					return;

				// When value is null, no Java array is created and the null check in finally skips
				// the copy-back and delete.
				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					// The slot order has to match "([BFIJ)V", the same layout as GyrData's
					// constructor: array, factor, resolution, timeStamp.
					JniArgumentValue* __args = stackalloc JniArgumentValue [4];
					__args [0] = new JniArgumentValue (native_value);
					__args [1] = new JniArgumentValue (factor);
					__args [2] = new JniArgumentValue (resolution);
					__args [3] = new JniArgumentValue (timeStamp);
					var __r = _members.InstanceMethods.StartCreateInstance ("([BFIJ)V", GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					// Completes construction with the same signature and argument block that
					// StartCreateInstance received.
					_members.InstanceMethods.FinishCreateInstance ("([BFIJ)V", this, __args);
				} finally {
					// Copy-back before delete: once the local reference is deleted, the Java array
					// can no longer be read.
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					// Holds the managed array alive until after CopyArray has finished with it.
					GC.KeepAlive (value);
				}
			}

			// Metadata.xml XPath class reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.MagData.MagSample']"
			[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$MagData$MagSample", DoNotGenerateAcw=true)]
			public partial class MagSample : global::Java.Lang.Object {
				/// <summary>
				/// Same float-field pattern as GyrSample.X, resolved against the MagSample Java
				/// class.
				/// </summary>
				[global::Android.Runtime.Register ("x")]
				public float X {
					get {
						return _members.InstanceFields.GetSingleValue ("x.F", this);
					}
					set {
						_members.InstanceFields.SetValue ("x.F", this, value);
					}
				}

				/// <summary>
				/// Reads and writes the Java field "y" of this MagSample on every access.
				/// </summary>
				[global::Android.Runtime.Register ("y")]
				public float Y {
					get {
						return _members.InstanceFields.GetSingleValue ("y.F", this);
					}
					set {
						_members.InstanceFields.SetValue ("y.F", this, value);
					}
				}

				/// <summary>
				/// Reads and writes the Java field "z" of this MagSample on every access.
				/// </summary>
				[global::Android.Runtime.Register ("z")]
				public float Z {
					get {
						return _members.InstanceFields.GetSingleValue ("z.F", this);
					}
					set {
						_members.InstanceFields.SetValue ("z.F", this, value);
					}
				}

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
				/// The only constructor MagSample has here, so every MagSample wrapper stands for a
				/// Java object that already exists.
				/// </summary>
				protected MagSample (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

				static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$MagData$MagSample", typeof (MagSample));
			}
		}
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand", DoNotGenerateAcw=true)]
		public sealed partial class PmdControlPointCommand : global::Java.Lang.Enum {
			/// <summary>
			/// Each enum constant is read from a static field of the Java enum class on every
			/// access; no managed copy is cached here.
			/// </summary>
			[global::Android.Runtime.Register ("GET_MEASUREMENT_SETTINGS")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand GetMeasurementSettings {
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand> (_members.StaticFields.GetObjectValue ("GET_MEASUREMENT_SETTINGS.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Same static-field read, for the Java constant GET_SDK_MODE_MEASUREMENT_SETTINGS.
			/// </summary>
			[global::Android.Runtime.Register ("GET_SDK_MODE_MEASUREMENT_SETTINGS")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand GetSdkModeMeasurementSettings {
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand> (_members.StaticFields.GetObjectValue ("GET_SDK_MODE_MEASUREMENT_SETTINGS.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// NULL_ITEM is an ordinary constant of the Java enum. The property returns that
			/// constant, not a C# null.
			/// </summary>
			[global::Android.Runtime.Register ("NULL_ITEM")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand NullItem {
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand> (_members.StaticFields.GetObjectValue ("NULL_ITEM.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Same static-field read, for the Java constant REQUEST_MEASUREMENT_START.
			/// </summary>
			[global::Android.Runtime.Register ("REQUEST_MEASUREMENT_START")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand RequestMeasurementStart {
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand> (_members.StaticFields.GetObjectValue ("REQUEST_MEASUREMENT_START.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

			/// <summary>
			/// Same static-field read, for the Java constant STOP_MEASUREMENT.
			/// </summary>
			[global::Android.Runtime.Register ("STOP_MEASUREMENT")]
			public static global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand StopMeasurement {
				get { return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand> (_members.StaticFields.GetObjectValue ("STOP_MEASUREMENT.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand;").Handle, JniHandleOwnership.TransferLocalRef); }
			}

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
			/// Internal and the only constructor, so code outside this assembly cannot create a
			/// command; it can only get the Java enum's existing constants through the properties,
			/// ValueOf or Values.
			/// </summary>
			internal PmdControlPointCommand (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds the enum wrapper to its Java class; the static fields and methods above and
			/// below are resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand", typeof (PmdControlPointCommand));
			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdControlPointCommand']/method[@name='getNumVal' and count(parameter)=0]"
			public unsafe int NumVal {
				// Java exposes getNumVal() as a method, so it appears in C# as a read-only
				// property that calls Java on each read.
				[global::Android.Runtime.Register ("getNumVal", "()I", "")]
				get {
					// Invokes getNumVal with a virtual call on the Java object, so the value comes
					// from the Java constant's own implementation.
					return _members.InstanceMethods.InvokeAbstractInt32Method ("getNumVal.()I", this, null);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdControlPointCommand']/method[@name='valueOf' and count(parameter)=1 and parameter[1][@type='java.lang.String']]"
			[global::Android.Runtime.Register ("valueOf", "(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand;", "")]
			public static unsafe global::Java.Lang.Enum ValueOf (string name)
			{
				// Converts the name into a Java string local reference; it is deleted in finally
				// even if valueOf throws.
				IntPtr native_name = JNIEnv.NewString (name);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					__args [0] = new JniArgumentValue (native_name);
					// Calls the static Java valueOf. In Java, a name that matches no constant
					// makes valueOf throw IllegalArgumentException, and that exception reaches the
					// C# caller.
					var __rm = _members.StaticMethods.InvokeObjectMethod ("valueOf.(Ljava/lang/String;)Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand;", __args);
					// The result is typed as Java.Lang.Enum, so callers must cast it to
					// PmdControlPointCommand to use NumVal.
					return global::Java.Lang.Object.GetObject<global::Java.Lang.Enum> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
				} finally {
					JNIEnv.DeleteLocalRef (native_name);
				}
			}

			// Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdControlPointCommand']/method[@name='values' and count(parameter)=0]"
			[global::Android.Runtime.Register ("values", "()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand;", "")]
			public static unsafe global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand[] Values ()
			{
				// Calls the static Java values(), which returns the enum's constants in
				// declaration order.
				const string __id = "values.()[Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand;";
				var __rm = _members.StaticMethods.InvokeObjectMethod (__id, null);
				// GetArray takes ownership of the returned local reference and converts each
				// element into a PmdControlPointCommand wrapper.
				return (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand));
			}

		}
		[global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse", DoNotGenerateAcw=true)]
		public partial class PmdControlPointResponse : global::Java.Lang.Object {
			/// <summary>
			/// "B" is the JNI code for a signed byte, so Java values above 0x7F read as negative.
			/// For example, 0xF0 comes back as -16, and casting to byte gives 240.
			/// </summary>
			[global::Android.Runtime.Register ("measurementType")]
			public sbyte MeasurementType {
				get {
					return _members.InstanceFields.GetSByteValue ("measurementType.B", this);
				}
				set {
					_members.InstanceFields.SetValue ("measurementType.B", this, value);
				}
			}

			/// <summary>
			/// "Z" is the JNI boolean code; the value goes straight between the Java field "more"
			/// and a C# bool.
			/// </summary>
			[global::Android.Runtime.Register ("more")]
			public bool More {
				get {
					return _members.InstanceFields.GetBooleanValue ("more.Z", this);
				}
				set {
					_members.InstanceFields.SetValue ("more.Z", this, value);
				}
			}

			/// <summary>
			/// Reads the Java "opCode" field as a PmdControlPointCommand wrapper; a null field
			/// gives null.
			/// </summary>
			[global::Android.Runtime.Register ("opCode")]
			public global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand OpCode {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointCommand> (_members.InstanceFields.GetObjectValue ("opCode.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The setter passes a temporary local reference and then releases it; the Java
					// field keeps its own reference to the enum constant.
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);;
					try {
						_members.InstanceFields.SetValue ("opCode.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointCommand;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Returns a wrapper around the same Java ByteArrayOutputStream that the field refers
			/// to, so writing to the returned stream changes this response's parameters.
			/// </summary>
			[global::Android.Runtime.Register ("parameters")]
			public global::Java.IO.ByteArrayOutputStream Parameters {
				get {
					return global::Java.Lang.Object.GetObject<global::Java.IO.ByteArrayOutputStream> (_members.InstanceFields.GetObjectValue ("parameters.Ljava/io/ByteArrayOutputStream;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);;
					try {
						_members.InstanceFields.SetValue ("parameters.Ljava/io/ByteArrayOutputStream;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

			/// <summary>
			/// Another signed JNI byte field; read it as byte when values above 127 are expected.
			/// </summary>
			[global::Android.Runtime.Register ("responseCode")]
			public sbyte ResponseCode {
				get {
					return _members.InstanceFields.GetSByteValue ("responseCode.B", this);
				}
				set {
					_members.InstanceFields.SetValue ("responseCode.B", this, value);
				}
			}

			/// <summary>
			/// Status is typed with the nested Java enum PmdControlPointResponseCode and is read
			/// and written through its full JNI signature.
			/// </summary>
			[global::Android.Runtime.Register ("status")]
			public global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode Status {
				get {
					return global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.PmdControlPointResponse.PmdControlPointResponseCode> (_members.InstanceFields.GetObjectValue ("status.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					IntPtr native_value = JNIEnv.ToLocalJniHandle (value);;
					try {
						_members.InstanceFields.SetValue ("status.Lcom/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse$PmdControlPointResponseCode;", this, new JniObjectReference (native_value));
					} finally {
						JNIEnv.DeleteLocalRef (native_value);
					}
				}
			}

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
			/// Used when a Java PmdControlPointResponse is handed to C# and needs a wrapper, as
			/// opposed to building one from bytes.
			/// </summary>
			protected PmdControlPointResponse (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Binds PmdControlPointResponse to its Java class; the "([B)V" lookup below is
			/// resolved against it.
			/// </summary>
			static readonly JniPeerMembers _members =  new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$PmdControlPointResponse", typeof (PmdControlPointResponse));
			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.PmdControlPointResponse']/constructor[@name='BlePMDClient.PmdControlPointResponse' and count(parameter)=1 and parameter[1][@type='byte[]']]"
			[global::Android.Runtime.Register (".ctor", "([B)V", "")]
			public unsafe PmdControlPointResponse (byte[] data) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// A handle already bound means the Java response object exists, so the byte-array
				// constructor does nothing more.
				if (Handle != IntPtr.Zero)
					return;

				// The managed data is copied into a new Java byte[]; a null data array is passed
				// on to Java as null.
				IntPtr native_data = JNIEnv.NewArray (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [1];
					// "([B)V" takes a single byte[] argument, so one slot holds the array handle.
					__args [0] = new JniArgumentValue (native_data);
					var __r = _members.InstanceMethods.StartCreateInstance ("([B)V", GetType (), __args);
					// Binding the handle before FinishCreateInstance lets the wrapper own the new
					// Java object's reference while its constructor runs.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance ("([B)V", this, __args);
				} finally {
					// Copies the Java array back into data after construction and then frees the
					// local reference; both steps are skipped when data is null.
					if (data != null) {
						JNIEnv.CopyArray (native_data, data);
						JNIEnv.DeleteLocalRef (native_data);
					}
					// Keeps data reachable until the copy-back and cleanup have finished.
					GC.KeepAlive (data);
				}
			}

		}
	}
}
