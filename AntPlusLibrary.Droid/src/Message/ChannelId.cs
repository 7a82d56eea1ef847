/*
 * Binds the Java class com/evralix/ant/message/ChannelId and exposes its layout constants, three
 * constructors, and getters. The getters return the device number, device type, transmission type,
 * pairing flag, shared-address byte count and raw content. A ChannelId can be built from explicit
 * numbers, with or without the pairing flag, or from a byte array starting at a given offset. Each
 * getter calls the Java object by JNI signature through _members. The matching n_ callback and its
 * cached delegate let Java reach a C# subclass's override of the same getter.
 */
using System;

using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Message {
	// Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelId']"
	[global::Android.Runtime.Register ("com/evralix/ant/message/ChannelId", DoNotGenerateAcw=true)]
	public class ChannelId : global::Java.Lang.Object {
		/// <summary>
		/// All the ANY_ values are 0, the same as the MIN_ values, so zero in a field is both the
		/// wildcard and the lowest legal value.
		/// </summary>
		[Register ("ANY_DEVICE_NUMBER")]
		public const int AnyDeviceNumber = 0;

		[Register ("ANY_DEVICE_TYPE")]
		public const int AnyDeviceType = 0;

		[Register ("ANY_TRANSMISSION_TYPE")]
		public const int AnyTransmissionType = 0;

		/// <summary>
		/// 127 is binary 0111 1111 and BITMASK_PAIR's 128 is 1000 0000. The two masks do not
		/// overlap, and together they cover a whole byte: for example, 133 &amp; 127 = 5 and 133
		/// &amp; 128 = 128.
		/// </summary>
		[Register ("BITMASK_DEVICE_TYPE")]
		public const int BitmaskDeviceType = 127;

		[Register ("BITMASK_PAIR")]
		public const int BitmaskPair = 128;

		/// <summary>
		/// 3 keeps the low two bits of a value; for example, 6 &amp; 3 = 2.
		/// </summary>
		[Register ("BITMASK_SHARED_ADDRESS_TYPE")]
		public const int BitmaskSharedAddressType = 3;

		/// <summary>
		/// 65535 is the largest value that two bytes can hold, which matches SIZE_DEVICE_NUMBER of
		/// 2. MAX_TRANSMISSION_TYPE of 255 likewise fills one byte.
		/// </summary>
		[Register ("MAX_DEVICE_NUMBER")]
		public const int MaxDeviceNumber = 65535;

		/// <summary>
		/// Equals BITMASK_DEVICE_TYPE, so every device type from MIN to MAX passes through that
		/// mask unchanged.
		/// </summary>
		[Register ("MAX_DEVICE_TYPE")]
		public const int MaxDeviceType = 127;

		[Register ("MAX_TRANSMISSION_TYPE")]
		public const int MaxTransmissionType = 255;

		[Register ("MIN_DEVICE_NUMBER")]
		public const int MinDeviceNumber = 0;

		[Register ("MIN_DEVICE_TYPE")]
		public const int MinDeviceType = 0;

		[Register ("MIN_TRANSMISSION_TYPE")]
		public const int MinTransmissionType = 0;

		/// <summary>
		/// The offsets follow from the sizes. The device number starts at 0 and takes 2 bytes, the
		/// device type is at 2, and the transmission type is at 3, ending at SIZE_CHANNEL_ID of 4.
		/// </summary>
		[Register ("OFFSET_DEVICE_NUMBER")]
		public const int OffsetDeviceNumber = 0;

		[Register ("OFFSET_DEVICE_TYPE")]
		public const int OffsetDeviceType = 2;

		/// <summary>
		/// Has the same offset as the device type: both share byte 2, which BITMASK_PAIR and
		/// BITMASK_DEVICE_TYPE split between them.
		/// </summary>
		[Register ("OFFSET_PAIRING_BIT")]
		public const int OffsetPairingBit = 2;

		[Register ("OFFSET_TRANSMISSION_TYPE")]
		public const int OffsetTransmissionType = 3;

		[Register ("SIZE_CHANNEL_ID")]
		public const int SizeChannelId = 4;

		[Register ("SIZE_DEVICE_NUMBER")]
		public const int SizeDeviceNumber = 2;

		[Register ("SIZE_DEVICE_TYPE")]
		public const int SizeDeviceType = 1;

		[Register ("SIZE_TRANSMISSION_TYPE")]
		public const int SizeTransmissionType = 1;

		/// <summary>
		/// Member table for the Java ChannelId class; the constructors and getters below all look
		/// up their Java methods through it.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/message/ChannelId", typeof (ChannelId));

		/// <summary>
		/// The new modifier hides the base class's class_ref, so this property returns ChannelId's
		/// own Java class.
		/// </summary>
		internal static new IntPtr class_ref {
			get {
				return _members.JniPeerType.PeerReference.Handle;
			}
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		public override global::Java.Interop.JniPeerMembers JniPeerMembers {
			get { return _members; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass {
			get { return _members.JniPeerType.PeerReference.Handle; }
		}

		[global::System.Diagnostics.DebuggerBrowsableAttribute (global::System.Diagnostics.DebuggerBrowsableState.Never)]
		[global::System.ComponentModel.EditorBrowsableAttribute (global::System.ComponentModel.EditorBrowsableState.Never)]
		protected override global::System.Type ThresholdType {
			get { return _members.ManagedPeerType; }
		}

		/// <summary>
		/// Used when wrapping a Java ChannelId that already exists, instead of creating one.
		/// </summary>
		protected ChannelId (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer)
		{
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelId']/constructor[@name='ChannelId' and count(parameter)=2 and parameter[1][@type='byte[]'] and parameter[2][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "([BI)V", "")]
		public unsafe ChannelId (byte[] messageContent, int startOffset) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// A nonzero handle means Java has already created the object, so the constructor call
			// is skipped.
			if (Handle != IntPtr.Zero)
				return;

			// The managed bytes are copied into a new Java byte[] local reference, which the Java
			// constructor reads from startOffset onward.
			IntPtr native_messageContent = JNIEnv.NewArray (messageContent);
			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [2];
				__args [0] = new JniArgumentValue (native_messageContent);
				__args [1] = new JniArgumentValue (startOffset);
				// Start, SetHandle and Finish must run in this order, because the handle has to be
				// set before the Java constructor runs on it.
				var __r = _members.InstanceMethods.StartCreateInstance ("([BI)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("([BI)V", this, __args);
			} finally {
				// Copies the Java array back so the caller's array sees any change the Java
				// constructor made, then frees the local reference. Both steps are skipped for a
				// null array.
				if (messageContent != null) {
					JNIEnv.CopyArray (native_messageContent, messageContent);
					JNIEnv.DeleteLocalRef (native_messageContent);
				}
				// Keeps the managed array reachable until the copy-back has finished.
				GC.KeepAlive (messageContent);
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelId']/constructor[@name='ChannelId' and count(parameter)=3 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int']]"
		[global::Android.Runtime.Register (".ctor", "(III)V", "")]
		public unsafe ChannelId (int deviceNumber, int deviceType, int transmissionType) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// No range check against the MIN_ and MAX_ constants is made here; the three ints go
			// to Java as given.
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [3];
				__args [0] = new JniArgumentValue (deviceNumber);
				__args [1] = new JniArgumentValue (deviceType);
				__args [2] = new JniArgumentValue (transmissionType);
				var __r = _members.InstanceMethods.StartCreateInstance ("(III)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(III)V", this, __args);
			} finally {
			}
		}

		// Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelId']/constructor[@name='ChannelId' and count(parameter)=4 and parameter[1][@type='int'] and parameter[2][@type='int'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
		[global::Android.Runtime.Register (".ctor", "(IIIZ)V", "")]
		public unsafe ChannelId (int deviceNumber, int deviceType, int transmissionType, bool pair) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			// Same as the three-int constructor plus the pairing flag, which goes to Java as a JNI
			// boolean (Z).
			if (Handle != IntPtr.Zero)
				return;

			try {
				JniArgumentValue* __args = stackalloc JniArgumentValue [4];
				__args [0] = new JniArgumentValue (deviceNumber);
				__args [1] = new JniArgumentValue (deviceType);
				__args [2] = new JniArgumentValue (transmissionType);
				__args [3] = new JniArgumentValue (pair);
				var __r = _members.InstanceMethods.StartCreateInstance ("(IIIZ)V", GetType (), __args);
				SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance ("(IIIZ)V", this, __args);
			} finally {
			}
		}

		/// <summary>
		/// Cached delegate for Java's calls to getDeviceNumber; it is created on first request and
		/// reused after that.
		/// </summary>
		static Delegate cb_getDeviceNumber;
#pragma warning disable 0169
		static Delegate GetGetDeviceNumberHandler ()
		{
			if (cb_getDeviceNumber == null)
				cb_getDeviceNumber = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDeviceNumber);
			return cb_getDeviceNumber;
		}

		static int n_GetDeviceNumber (IntPtr jnienv, IntPtr native__this)
		{
			// Looks up the managed wrapper without taking ownership of the caller's reference,
			// then returns the C# DeviceNumber value.
			global::Com.Evralix.Ant.Message.ChannelId __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeviceNumber;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelId']/method[@name='getDeviceNumber' and count(parameter)=0]"
		public virtual unsafe int DeviceNumber {
			[global::Android.Runtime.Register ("getDeviceNumber", "()I", "GetGetDeviceNumberHandler")]
			get {
				const string __id = "getDeviceNumber.()I";
				try {
					// Virtual dispatch means an override of getDeviceNumber in a Java subclass is
					// the one that runs.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getDeviceType;
#pragma warning disable 0169
		static Delegate GetGetDeviceTypeHandler ()
		{
			if (cb_getDeviceType == null)
				cb_getDeviceType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetDeviceType);
			return cb_getDeviceType;
		}

		static int n_GetDeviceType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Message.ChannelId __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.DeviceType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelId']/method[@name='getDeviceType' and count(parameter)=0]"
		public virtual unsafe int DeviceType {
			[global::Android.Runtime.Register ("getDeviceType", "()I", "GetGetDeviceTypeHandler")]
			get {
				const string __id = "getDeviceType.()I";
				try {
					// The int comes straight from the Java getter, with no masking on the C# side.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getNumberofBytesForSharedAddress;
#pragma warning disable 0169
		static Delegate GetGetNumberofBytesForSharedAddressHandler ()
		{
			if (cb_getNumberofBytesForSharedAddress == null)
				cb_getNumberofBytesForSharedAddress = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetNumberofBytesForSharedAddress);
			return cb_getNumberofBytesForSharedAddress;
		}

		static int n_GetNumberofBytesForSharedAddress (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Message.ChannelId __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// Returns a C# override's value to Java.
			return __this.NumberofBytesForSharedAddress;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelId']/method[@name='getNumberofBytesForSharedAddress' and count(parameter)=0]"
		public virtual unsafe int NumberofBytesForSharedAddress {
			[global::Android.Runtime.Register ("getNumberofBytesForSharedAddress", "()I", "GetGetNumberofBytesForSharedAddressHandler")]
			get {
				const string __id = "getNumberofBytesForSharedAddress.()I";
				try {
					// The count is computed in Java; this getter only forwards the call.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getPair;
#pragma warning disable 0169
		static Delegate GetGetPairHandler ()
		{
			// The delegate type ends in Z because the callback returns a boolean, matching the ()Z
			// signature.
			if (cb_getPair == null)
				cb_getPair = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_Z) n_GetPair);
			return cb_getPair;
		}

		static bool n_GetPair (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Message.ChannelId __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.Pair;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelId']/method[@name='getPair' and count(parameter)=0]"
		public virtual unsafe bool Pair {
			[global::Android.Runtime.Register ("getPair", "()Z", "GetGetPairHandler")]
			get {
				const string __id = "getPair.()Z";
				try {
					// Java's boolean comes back as a C# bool with no further conversion.
					var __rm = _members.InstanceMethods.InvokeVirtualBooleanMethod (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getTransmissionType;
#pragma warning disable 0169
		static Delegate GetGetTransmissionTypeHandler ()
		{
			if (cb_getTransmissionType == null)
				cb_getTransmissionType = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_I) n_GetTransmissionType);
			return cb_getTransmissionType;
		}

		static int n_GetTransmissionType (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Message.ChannelId __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return __this.TransmissionType;
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelId']/method[@name='getTransmissionType' and count(parameter)=0]"
		public virtual unsafe int TransmissionType {
			[global::Android.Runtime.Register ("getTransmissionType", "()I", "GetGetTransmissionTypeHandler")]
			get {
				const string __id = "getTransmissionType.()I";
				try {
					// The int comes straight from the Java getter, with no masking on the C# side.
					var __rm = _members.InstanceMethods.InvokeVirtualInt32Method (__id, this, null);
					return __rm;
				} finally {
				}
			}
		}

		static Delegate cb_getMessageContent;
#pragma warning disable 0169
		static Delegate GetGetMessageContentHandler ()
		{
			if (cb_getMessageContent == null)
				cb_getMessageContent = JNINativeWrapper.CreateDelegate ((_JniMarshal_PP_L) n_GetMessageContent);
			return cb_getMessageContent;
		}

		static IntPtr n_GetMessageContent (IntPtr jnienv, IntPtr native__this)
		{
			global::Com.Evralix.Ant.Message.ChannelId __this = global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Message.ChannelId> (jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			// The byte array from a C# override is copied into a new Java byte[] for Java to
			// receive.
			return JNIEnv.NewArray (__this.GetMessageContent ());
		}
#pragma warning restore 0169

		// Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.message']/class[@name='ChannelId']/method[@name='getMessageContent' and count(parameter)=0]"
		[global::Android.Runtime.Register ("getMessageContent", "()[B", "GetGetMessageContentHandler")]
		public virtual unsafe byte[] GetMessageContent ()
		{
			const string __id = "getMessageContent.()[B";
			try {
				var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod (__id, this, null);
				// The returned Java byte[] is copied into a new managed array, and its local
				// reference is freed.
				return (byte[]) JNIEnv.GetArray (__rm.Handle, JniHandleOwnership.TransferLocalRef, typeof (byte));
			} finally {
			}
		}
	}
}
