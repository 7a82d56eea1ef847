/*
 * Exposes Java data classes nested in the Java BlePMDClient class to C#. Each wrapper holds a JNI
 * handle to a Java object and reads and writes that object's public fields by name through a
 * static JniPeerMembers descriptor, so no field value is cached on the managed side. The public
 * constructors take a byte array, a timestamp and, for BiozData and EcgData, a type byte. They
 * build the Java object through the matching JNI constructor and then copy the Java array back
 * into the caller's array. The protected (IntPtr, JniHandleOwnership) constructors wrap a Java
 * object that already exists, such as one taken from a list or a field.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client
{
	public partial class BlePMDClient : global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase
	{
		public partial class AccData : global::Java.Lang.Object
		{
			public  partial class AccSample : global::Java.Lang.Object
			{
				/// <summary>
				/// Reports the JNI class this wrapper is bound to, taken from the static _members
				/// descriptor at the end of the class. ThresholdType below reports the managed type
				/// from the same descriptor.
				/// </summary>
				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override IntPtr ThresholdClass
				{
					get
					{
						return _members.JniPeerType.PeerReference.Handle;
					}
				}

				[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
				[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
				protected override global::System.Type ThresholdType
				{
					get
					{
						return _members.ManagedPeerType;
					}
				}

				/// <summary>
				/// Wraps a Java AccSample object that already exists. The transfer value tells the
				/// base whether this wrapper takes over the given reference or leaves it with the
				/// caller.
				/// </summary>
				protected AccSample(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
				{
				}

				/// <summary>
				/// The $ separators name AccSample as an inner class of AccData inside
				/// BlePMDClient. The descriptor is static, so all AccSample wrappers share one
				/// class lookup.
				/// </summary>
				static readonly global::Java.Interop.JniPeerMembers _members = new global::Android.Runtime.XAPeerMembers("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$AccData$AccSample", typeof(global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.AccData.AccSample));
			}
		}

		[global::Android.Runtime.Register("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$AutoGainADPD4000", DoNotGenerateAcw = true)]
		public  partial class AutoGainADPD4000 : global::Java.Lang.Object
		{
			/// <summary>
			/// Maps to the Java field NUMINT_TS. The key "NUMINT_TS.[B" is the field name followed
			/// by its JNI type descriptor, where [B is a Java byte[]. Name and descriptor must both
			/// match the Java class exactly, or the field lookup fails.
			/// </summary>
			[global::Android.Runtime.Register("NUMINT_TS")]
			public IList<byte> NumintTs {
				get {
					// Each read goes back to Java for the current array and wraps it.
					// TransferLocalRef hands the local reference to that wrapper, so it is
					// released with the wrapper instead of piling up.
					return (IList<byte>)JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("NUMINT_TS.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Turns value into a local JNI reference to a Java byte array, so the field
					// can be set to it.
					var __v = JavaArray<byte>.ToLocalJniHandle(value);
					try {
						 _members.InstanceFields.SetValue("NUMINT_TS.[B", this, new JniObjectReference(__v));
					} finally {
						// The local reference is deleted in finally, even when SetValue throws, so
						// repeated writes do not fill the JNI local reference table. Once stored,
						// the Java field holds its own reference to the array.
						JNIEnv.DeleteLocalRef(__v);
					}
				}
			}

			/// <summary>
			/// Same read and write pattern as NumintTs, bound to the Java byte[] field
			/// TIA_GAIN_CH1_TS.
			/// </summary>
			[global::Android.Runtime.Register("TIA_GAIN_CH1_TS")]
			public IList<byte> TiaGainCh1Ts {
				get {
					return (IList<byte>)JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("TIA_GAIN_CH1_TS.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					var __v = JavaArray<byte>.ToLocalJniHandle(value);
					try {
						 _members.InstanceFields.SetValue("TIA_GAIN_CH1_TS.[B", this, new JniObjectReference(__v));
					} finally {
						JNIEnv.DeleteLocalRef(__v);
					}
				}
			}

			/// <summary>
			/// Bound to TIA_GAIN_CH2_TS. Like the two arrays above, every get makes a new JNI call,
			/// so keep the result in a local when reading it several times.
			/// </summary>
			[global::Android.Runtime.Register("TIA_GAIN_CH2_TS")]
			public IList<byte> TiaGainCh2Ts {
				get {
					return (IList<byte>)JavaArray<byte>.FromJniHandle(_members.InstanceFields.GetObjectValue("TIA_GAIN_CH2_TS.[B", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					var __v = JavaArray<byte>.ToLocalJniHandle(value);
					try {
						 _members.InstanceFields.SetValue("TIA_GAIN_CH2_TS.[B", this, new JniObjectReference(__v));
					} finally {
						JNIEnv.DeleteLocalRef(__v);
					}
				}
			}

			/// <summary>
			/// The key suffix J is the JNI descriptor for a Java long, which is read and written as
			/// a C# long with no conversion.
			/// </summary>
			[global::Android.Runtime.Register("timeStamp")]
			public long TimeStamp {
				get {
					return _members.InstanceFields.GetInt64Value("timeStamp.J", this);
				}
				set {
					_members.InstanceFields.SetValue("timeStamp.J", this, value);
				}
			}

			/// <summary>
			/// Raw JNI handle of the Java class, for internal code that needs the class itself
			/// rather than an instance. It is the same handle that ThresholdClass returns.
			/// </summary>
			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			/// <summary>
			/// Exposes the shared descriptor that every field accessor in this class goes through.
			/// </summary>
			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java AutoGainADPD4000 without running its Java constructor.
			/// </summary>
			protected AutoGainADPD4000 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Static descriptor for the Java class; the string must name the Java class exactly.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$AutoGainADPD4000", typeof (Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.AutoGainADPD4000));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.AutoGainADPD4000']/constructor[@name='BlePMDClient.AutoGainADPD4000' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "([BJ)V", "")]
			public unsafe AutoGainADPD4000 (byte[] data, long timeStamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// The base call above starts the wrapper with no handle. A non-zero Handle at this
				// point means a Java object is already attached, so creating a second one is
				// skipped.
				if (Handle != IntPtr.Zero)
					return;

				// Copies data into a new Java byte[] and keeps a local reference to it, which
				// becomes the first constructor argument.
				IntPtr native_data = JNIEnv.NewArray (data);
				try {
					// The two JNI arguments live on the stack only for this call, which is why the
					// constructor is unsafe. Their order must follow ([BJ)V: a byte[], then a
					// long, returning void.
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_data);
					__args [1] = new JniArgumentValue (timeStamp);
					const string __id = "([BJ)V";
					// Creation is split in two calls around SetHandle. The runtime type from
					// GetType() is passed so a managed subclass is covered. The wrapper owns the
					// new reference before FinishCreateInstance receives this and completes
					// construction with the same arguments.
					JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					// TransferLocalRef makes the wrapper take over the reference returned by
					// StartCreateInstance. From here on, the wrapper owns the Java object.
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// When data is null, nothing is copied back or deleted. Otherwise, any changes
					// the Java side made to the array are copied into the caller's data and the
					// local reference is freed, even when creation throws.
					if (data != null) {
						JNIEnv.CopyArray (native_data, data);
						JNIEnv.DeleteLocalRef (native_data);
					}
					// Keeps the managed array reachable until the copy back has finished.
					GC.KeepAlive (data);
				}
			}

		}

		[global::Android.Runtime.Register("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$AutoGainAFE4404", DoNotGenerateAcw = true)]
		public partial class AutoGainAFE4404 : global::Java.Lang.Object
		{
			/// <summary>
			/// ILED has JNI descriptor B, a signed Java byte, so it maps to sbyte. A stored bit
			/// pattern 0xC8 (200) reads as -56; a caller wanting 0 to 255 masks with &amp; 0xFF,
			/// giving 200 again.
			/// </summary>
			[global::Android.Runtime.Register("ILED")]
			public sbyte Iled {
				get {
					return _members.InstanceFields.GetSByteValue("ILED.B", this);
				}
				set {
					_members.InstanceFields.SetValue("ILED.B", this, value);
				}
			}

			/// <summary>
			/// Same signed-byte access as Iled, bound to the Java field I_OFFDAC.
			/// </summary>
			[global::Android.Runtime.Register("I_OFFDAC")]
			public sbyte IOffdac {
				get {
					return _members.InstanceFields.GetSByteValue("I_OFFDAC.B", this);
				}
				set {
					_members.InstanceFields.SetValue("I_OFFDAC.B", this, value);
				}
			}

			/// <summary>
			/// Signed-byte field TIA_CF, looked up through this class's own descriptor.
			/// </summary>
			[global::Android.Runtime.Register("TIA_CF")]
			public sbyte TiaCf {
				get {
					return _members.InstanceFields.GetSByteValue("TIA_CF.B", this);
				}
				set {
					_members.InstanceFields.SetValue("TIA_CF.B", this, value);
				}
			}

			/// <summary>
			/// Signed-byte field TIA_GAIN; writes of negative sbyte values store the same bits in
			/// Java.
			/// </summary>
			[global::Android.Runtime.Register("TIA_GAIN")]
			public sbyte TiaGain {
				get {
					return _members.InstanceFields.GetSByteValue("TIA_GAIN.B", this);
				}
				set {
					_members.InstanceFields.SetValue("TIA_GAIN.B", this, value);
				}
			}

			/// <summary>
			/// Java long timeStamp, read live on every access.
			/// </summary>
			[global::Android.Runtime.Register("timeStamp")]
			public long TimeStamp {
				get {
					return _members.InstanceFields.GetInt64Value("timeStamp.J", this);
				}
				set {
					_members.InstanceFields.SetValue("timeStamp.J", this, value);
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java AutoGainAFE4404 without calling its Java constructor.
			/// </summary>
			protected AutoGainAFE4404 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$AutoGainAFE4404", typeof (Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.AutoGainAFE4404));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.AutoGainAFE4404']/constructor[@name='BlePMDClient.AutoGainAFE4404' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "([BJ)V", "")]
			public unsafe AutoGainAFE4404 (byte[] data, long timeStamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same construction sequence as AutoGainADPD4000: skip when a handle exists, pass
				// data and timeStamp through ([BJ)V, then copy the array back.
				if (Handle != IntPtr.Zero)
					return;

				// The Java copy of data goes in slot 0 and timeStamp in slot 1, matching the
				// signature order.
				IntPtr native_data = JNIEnv.NewArray (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_data);
					__args [1] = new JniArgumentValue (timeStamp);
					const string __id = "([BJ)V";
					JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// The copy back and the delete run only for a non-null data, whether or not
					// construction succeeded.
					if (data != null) {
						JNIEnv.CopyArray (native_data, data);
						JNIEnv.DeleteLocalRef (native_data);
					}
					GC.KeepAlive (data);
				}
			}

		}

		[global::Android.Runtime.Register("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$AutoGainAFE4410", DoNotGenerateAcw = true)]
		public partial class AutoGainAFE4410 : global::Java.Lang.Object
		{
			/// <summary>
			/// ILED_1 is a Java int (descriptor I), so it maps to a 32-bit C# int with the full
			/// signed range and no byte masking. ILED_2 and ILED_3 below follow the same rule.
			/// </summary>
			[global::Android.Runtime.Register("ILED_1")]
			public int Iled1 {
				get {
					return _members.InstanceFields.GetInt32Value("ILED_1.I", this);
				}
				set {
					_members.InstanceFields.SetValue("ILED_1.I", this, value);
				}
			}

			[global::Android.Runtime.Register("ILED_2")]
			public int Iled2 {
				get {
					return _members.InstanceFields.GetInt32Value("ILED_2.I", this);
				}
				set {
					_members.InstanceFields.SetValue("ILED_2.I", this, value);
				}
			}

			[global::Android.Runtime.Register("ILED_3")]
			public int Iled3 {
				get {
					return _members.InstanceFields.GetInt32Value("ILED_3.I", this);
				}
				set {
					_members.InstanceFields.SetValue("ILED_3.I", this, value);
				}
			}

			/// <summary>
			/// The I_OFFDAC_*_MID fields are Java bytes read as sbyte, so stored values above 0x7F
			/// come back negative, for example 0xFF as -1.
			/// </summary>
			[global::Android.Runtime.Register("I_OFFDAC_1_MID")]
			public sbyte IOffdac1Mid {
				get {
					return _members.InstanceFields.GetSByteValue("I_OFFDAC_1_MID.B", this);
				}
				set {
					_members.InstanceFields.SetValue("I_OFFDAC_1_MID.B", this, value);
				}
			}

			[global::Android.Runtime.Register("I_OFFDAC_2_MID")]
			public sbyte IOffdac2Mid {
				get {
					return _members.InstanceFields.GetSByteValue("I_OFFDAC_2_MID.B", this);
				}
				set {
					_members.InstanceFields.SetValue("I_OFFDAC_2_MID.B", this, value);
				}
			}

			[global::Android.Runtime.Register("I_OFFDAC_3_MID")]
			public sbyte IOffdac3Mid {
				get {
					return _members.InstanceFields.GetSByteValue("I_OFFDAC_3_MID.B", this);
				}
				set {
					_members.InstanceFields.SetValue("I_OFFDAC_3_MID.B", this, value);
				}
			}

			/// <summary>
			/// Same signed-byte access, bound to I_OFFDAC_AMB_MID.
			/// </summary>
			[global::Android.Runtime.Register("I_OFFDAC_AMB_MID")]
			public sbyte IOffdacAmbMid {
				get {
					return _members.InstanceFields.GetSByteValue("I_OFFDAC_AMB_MID.B", this);
				}
				set {
					_members.InstanceFields.SetValue("I_OFFDAC_AMB_MID.B", this, value);
				}
			}

			/// <summary>
			/// This TIA_CF is resolved through AutoGainAFE4410's own descriptor, so it is separate
			/// from AutoGainAFE4404.TiaCf even though the Java field name is the same.
			/// </summary>
			[global::Android.Runtime.Register("TIA_CF")]
			public sbyte TiaCf {
				get {
					return _members.InstanceFields.GetSByteValue("TIA_CF.B", this);
				}
				set {
					_members.InstanceFields.SetValue("TIA_CF.B", this, value);
				}
			}

			/// <summary>
			/// Signed-byte field TIA_RF, with the same sign rule as the fields above.
			/// </summary>
			[global::Android.Runtime.Register("TIA_RF")]
			public sbyte TiaRf {
				get {
					return _members.InstanceFields.GetSByteValue("TIA_RF.B", this);
				}
				set {
					_members.InstanceFields.SetValue("TIA_RF.B", this, value);
				}
			}

			[global::Android.Runtime.Register("timeStamp")]
			public long TimeStamp {
				get {
					return _members.InstanceFields.GetInt64Value("timeStamp.J", this);
				}
				set {
					_members.InstanceFields.SetValue("timeStamp.J", this, value);
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			protected AutoGainAFE4410 (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Descriptor for the AFE4410 Java class; all nine field accessors above go through it.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$AutoGainAFE4410", typeof (Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.AutoGainAFE4410));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.AutoGainAFE4410']/constructor[@name='BlePMDClient.AutoGainAFE4410' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "([BJ)V", "")]
			public unsafe AutoGainAFE4410 (byte[] data, long timeStamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Same guard as the other constructors: an attached handle means the Java object
				// already exists.
				if (Handle != IntPtr.Zero)
					return;

				// The array argument is passed as a new Java copy, not as the managed array
				// itself.
				IntPtr native_data = JNIEnv.NewArray (data);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [2];
					__args [0] = new JniArgumentValue (native_data);
					__args [1] = new JniArgumentValue (timeStamp);
					const string __id = "([BJ)V";
					JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Writes the Java array's contents back into data before freeing its local
					// reference.
					if (data != null) {
						JNIEnv.CopyArray (native_data, data);
						JNIEnv.DeleteLocalRef (native_data);
					}
					GC.KeepAlive (data);
				}
			}

		}

		[global::Android.Runtime.Register("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$BiozData", DoNotGenerateAcw = true)]
		public partial class BiozData : global::Java.Lang.Object
		{
			/// <summary>
			/// samples is a java.util.List. Each read wraps it as a non-generic IList, so element
			/// types are not checked on this side.
			/// </summary>
			[global::Android.Runtime.Register("samples")]
			public global::System.Collections.IList Samples {
				get {
					return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("samples.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// Converts the managed list into a local reference to a Java List so the field
					// can hold it. The reference is freed in finally once the field is set.
					var __v = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
					try {
						 _members.InstanceFields.SetValue("samples.Ljava/util/List;", this, new JniObjectReference(__v));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
					}
				}
			}

			/// <summary>
			/// status is a signed Java byte; a value of 0x80 reads as -128.
			/// </summary>
			[global::Android.Runtime.Register("status")]
			public sbyte Status {
				get {
					return _members.InstanceFields.GetSByteValue("status.B", this);
				}
				set {
					_members.InstanceFields.SetValue("status.B", this, value);
				}
			}

			[global::Android.Runtime.Register("timeStamp")]
			public long TimeStamp {
				get {
					return _members.InstanceFields.GetInt64Value("timeStamp.J", this);
				}
				set {
					_members.InstanceFields.SetValue("timeStamp.J", this, value);
				}
			}

			/// <summary>
			/// The Java byte field type, read as sbyte with the same sign rule as status.
			/// </summary>
			[global::Android.Runtime.Register("type")]
			public sbyte Type {
				get {
					return _members.InstanceFields.GetSByteValue("type.B", this);
				}
				set {
					_members.InstanceFields.SetValue("type.B", this, value);
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java BiozData, such as one received from the Java side.
			/// </summary>
			protected BiozData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$BiozData", typeof (Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.BiozData));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.BiozData']/constructor[@name='BlePMDClient.BiozData' and count(parameter)=3 and parameter[1][@type='byte[]'] and parameter[2][@type='long'] and parameter[3][@type='byte']]"
			[global::Android.Runtime.Register (".ctor", "([BJB)V", "")]
			public unsafe BiozData (byte[] data, long timeStamp, sbyte type) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// BiozData's constructor adds a third argument. Its signature ([BJB)V takes a
				// byte[], a long and a byte, in that order.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_data = JNIEnv.NewArray (data);
				try {
					// Three stack slots, one for each parameter of ([BJB)V.
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					__args [0] = new JniArgumentValue (native_data);
					__args [1] = new JniArgumentValue (timeStamp);
					// The sbyte is passed as a Java byte with identical bits, so -1 arrives as
					// (byte)-1.
					__args [2] = new JniArgumentValue (type);
					const string __id = "([BJB)V";
					JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// Only the array needs copying back; timeStamp and type are passed by value.
					if (data != null) {
						JNIEnv.CopyArray (native_data, data);
						JNIEnv.DeleteLocalRef (native_data);
					}
					GC.KeepAlive (data);
				}
			}

		}

		[global::Android.Runtime.Register("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$EcgData", DoNotGenerateAcw = true)]
		public  partial class EcgData : global::Java.Lang.Object
		{
			/// <summary>
			/// ecgSamples is a java.util.List exposed as a non-generic IList, re-read from Java on
			/// every access.
			/// </summary>
			[global::Android.Runtime.Register("ecgSamples")]
			public global::System.Collections.IList EcgSamples {
				get {
					return global::Android.Runtime.JavaList.FromJniHandle(_members.InstanceFields.GetObjectValue("ecgSamples.Ljava/util/List;", this).Handle, JniHandleOwnership.TransferLocalRef);
				}
				set {
					// The local reference made here is deleted in finally so that a failed
					// SetValue does not leak it.
					var __v = global::Android.Runtime.JavaList.ToLocalJniHandle(value);
					try {
						 _members.InstanceFields.SetValue("ecgSamples.Ljava/util/List;", this, new JniObjectReference(__v));
					} finally {
						global::Android.Runtime.JNIEnv.DeleteLocalRef(__v);
					}
				}
			}

			/// <summary>
			/// Java long timeStamp of the EcgData object.
			/// </summary>
			[global::Android.Runtime.Register("timeStamp")]
			public long TimeStamp {
				get {
					return _members.InstanceFields.GetInt64Value("timeStamp.J", this);
				}
				set {
					_members.InstanceFields.SetValue("timeStamp.J", this, value);
				}
			}

			internal static IntPtr class_ref {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			public override global::Java.Interop.JniPeerMembers JniPeerMembers {
				get {
					return _members;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override IntPtr ThresholdClass {
				get {
					return _members.JniPeerType.PeerReference.Handle;
				}
			}

			[global::System.ComponentModel.EditorBrowsable(global::System.ComponentModel.EditorBrowsableState.Advanced)]
			[global::System.Diagnostics.DebuggerBrowsable(global::System.Diagnostics.DebuggerBrowsableState.Never)]
			protected override global::System.Type ThresholdType {
				get {
					return _members.ManagedPeerType;
				}
			}

			/// <summary>
			/// Wraps an existing Java EcgData without running its constructor.
			/// </summary>
			protected EcgData (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

			/// <summary>
			/// Descriptor for EcgData. The nested EcgSample class below names its own Java class,
			/// BlePMDClient$EcgData$EcgSample.
			/// </summary>
			static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$EcgData", typeof (Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BlePMDClient.EcgData));

			// Metadata.xml XPath constructor reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BlePMDClient.EcgData']/constructor[@name='BlePMDClient.EcgData' and count(parameter)=3 and parameter[1][@type='byte'] and parameter[2][@type='byte[]'] and parameter[3][@type='long']]"
			[global::Android.Runtime.Register (".ctor", "(B[BJ)V", "")]
			public unsafe EcgData (sbyte type, byte[] value, long timeStamp) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				// Here the array is the second parameter. The signature (B[BJ)V takes a byte, a
				// byte[] and a long, so the slot order differs from the other constructors in this
				// class.
				if (Handle != IntPtr.Zero)
					return;

				IntPtr native_value = JNIEnv.NewArray (value);
				try {
					JniArgumentValue* __args = stackalloc JniArgumentValue [3];
					// The slots must follow (B[BJ)V exactly: type first, then the Java copy of
					// value, then timeStamp.
					__args [0] = new JniArgumentValue (type);
					__args [1] = new JniArgumentValue (native_value);
					__args [2] = new JniArgumentValue (timeStamp);
					const string __id = "(B[BJ)V";
					JniObjectReference __r = _members.InstanceMethods.StartCreateInstance (__id, ((object) this).GetType (), __args);
					SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
					_members.InstanceMethods.FinishCreateInstance (__id, this, __args);
				} finally {
					// value, not data, is the array copied back and released here.
					if (value != null) {
						JNIEnv.CopyArray (native_value, value);
						JNIEnv.DeleteLocalRef (native_value);
					}
					GC.KeepAlive (value);
				}
			}
			[global::Android.Runtime.Register("com/renridor/androidcommunications/api/ble/model/gatt/client/BlePMDClient$EcgData$EcgSample", DoNotGenerateAcw = true)]
			public partial class EcgSample : global::Java.Lang.Object
			{
				/// <summary>
				/// Each EcgSample field is read live from the wrapped Java object. contactImpedance
				/// is a signed Java byte read as sbyte.
				/// </summary>
				[global::Android.Runtime.Register("contactImpedance")]
				public sbyte ContactImpedance {
					get {
						return _members.InstanceFields.GetSByteValue("contactImpedance.B", this);
					}
					set {
						_members.InstanceFields.SetValue("contactImpedance.B", this, value);
					}
				}

				/// <summary>
				/// ecgDataTag is a signed Java byte; bit patterns above 0x7F come back negative.
				/// </summary>
				[global::Android.Runtime.Register("ecgDataTag")]
				public sbyte EcgDataTag {
					get {
						return _members.InstanceFields.GetSByteValue("ecgDataTag.B", this);
					}
					set {
						_members.InstanceFields.SetValue("ecgDataTag.B", this, value);
					}
				}

				/// <summary>
				/// microVolts is a Java int (descriptor I), so it covers -2,147,483,648 to
				/// 2,147,483,647 with no narrowing.
				/// </summary>
				[global::Android.Runtime.Register("microVolts")]
				public int MicroVolts {
					get {
						return _members.InstanceFields.GetInt32Value("microVolts.I", this);
					}
					set {
						_members.InstanceFields.SetValue("microVolts.I", this, value);
					}
				}

				/// <summary>
				/// overSampling uses descriptor Z, a Java boolean, which maps directly to a C#
				/// bool.
				/// </summary>
				[global::Android.Runtime.Register("overSampling")]
				public bool OverSampling {
					get {
						return _members.InstanceFields.GetBooleanValue("overSampling.Z", this);
					}
					set {
						_members.InstanceFields.SetValue("overSampling.Z", this, value);
					}
				}

				/// <summary>
				/// paceDataTag is another signed Java byte read as sbyte.
				/// </summary>
				[global::Android.Runtime.Register("paceDataTag")]
				public sbyte PaceDataTag {
					get {
						return _members.InstanceFields.GetSByteValue("paceDataTag.B", this);
					}
					set {
						_members.InstanceFields.SetValue("paceDataTag.B", this, value);
					}
				}

				/// <summary>
				/// skinContactBit is stored as a whole Java byte, not as a C# bool, so any value
				/// from -128 to 127 can come back.
				/// </summary>
				[global::Android.Runtime.Register("skinContactBit")]
				public sbyte SkinContactBit {
					get {
						return _members.InstanceFields.GetSByteValue("skinContactBit.B", this);
					}
					set {
						_members.InstanceFields.SetValue("skinContactBit.B", this, value);
					}
				}

				/// <summary>
				/// Java long timeStamp of the individual sample, separate from the timeStamp of the
				/// enclosing EcgData.
				/// </summary>
				[global::Android.Runtime.Register("timeStamp")]
				public long TimeStamp {
					get {
						return _members.InstanceFields.GetInt64Value("timeStamp.J", this);
					}
					set {
						_members.InstanceFields.SetValue("timeStamp.J", this, value);
					}
				}
			}

		}
	}
}
