/*
 * Bridges a Java Bluetooth LE client class into .NET and lets managed subclasses override its
 * callbacks. Calls from managed code pack their arguments into a stack-allocated JniArgumentValue
 * array. They then invoke the Java method through the shared _members table, using a key made of
 * the method name and its JNI signature. Calls from Java enter through the static n_ methods,
 * which reach the managed peer and call the virtual method, so an override runs instead of the
 * Java code. Byte arrays are copied across the boundary in both directions so each side sees
 * changes the other made. The nested RscNotificationData keeps all its values in Java instance
 * fields and reads or writes them on every property access.
 */
using System;
using System.ComponentModel;
using System.Diagnostics;
using Android.Runtime;
using Java.Interop;
using Java.Util;
using ReactiveX.RxJava3.Core;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client
{
	[Register("com/renridor/androidcommunications/api/ble/model/gatt/client/BleRscClient", DoNotGenerateAcw = true)]
	public unsafe class BleRscClient : BleGattBase
	{
		/// <summary>
		/// Every field read, method call and constructor below resolves through this table by a
		/// name-plus-signature string, so a key that doesn't match the Java class fails only when
		/// that member is used.
		/// </summary>
		static readonly JniPeerMembers _members = new XAPeerMembers("com/renridor/androidcommunications/api/ble/model/gatt/client/BleRscClient", typeof(BleRscClient));

		/// <summary>
		/// One cached delegate per overridable method; each stays null until its handler method
		/// first runs, then the same delegate is reused.
		/// </summary>
		static Delegate cb_monitorRscNotifications;
		static Delegate cb_processServiceData_Ljava_util_UUID_arrayBIZ;
		static Delegate cb_processServiceDataWritten_Ljava_util_UUID_I;

		/// <summary>
		/// Each read fetches the Java static field anew, and TransferLocalRef hands the new local
		/// reference to the returned UUID wrapper.
		/// </summary>
		[Register("RSC_FEATURE")]
		public static UUID RscFeature => GetObject<UUID>(_members.StaticFields.GetObjectValue("RSC_FEATURE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
		[Register("RSC_MEASUREMENT")]
		public static UUID RscMeasurement => GetObject<UUID>(_members.StaticFields.GetObjectValue("RSC_MEASUREMENT.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);
		[Register("RSC_SERVICE")]
		public static UUID RscService => GetObject<UUID>(_members.StaticFields.GetObjectValue("RSC_SERVICE.Ljava/util/UUID;").Handle, JniHandleOwnership.TransferLocalRef);

		internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		public override JniPeerMembers JniPeerMembers => _members;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		[EditorBrowsable(EditorBrowsableState.Never)]
		protected override Type ThresholdType => _members.ManagedPeerType;

		/// <summary>
		/// Used to wrap a Java object that already exists; transfer tells the base class whether it
		/// now owns the reference.
		/// </summary>
		protected BleRscClient(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
		{
		}

		[Register(".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", "")]
		public unsafe BleRscClient(IBleGattTxInterface txInterface) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
		{
			const string signature = "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V";

			// Handle is already set when Java created the object and this managed peer is being
			// attached to it, so no second Java object is built.
			if (Handle != IntPtr.Zero)
				return;

			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[1];
				// A missing txInterface is passed as a JNI null; any other value must be a
				// Java.Lang.Object, or the cast throws InvalidCastException.
				args[0] = new JniArgumentValue(txInterface == null ? IntPtr.Zero : ((Java.Lang.Object)txInterface).Handle);
				// Creation is split in two so the new handle is attached to this wrapper by
				// SetHandle before FinishCreateInstance runs the Java constructor, which may call
				// back into managed overrides; GetType() lets a managed subclass be created as its
				// own type.
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
			finally
			{
				// Keeps txInterface and its Java handle from being collected until the Java
				// constructor has returned.
				GC.KeepAlive(txInterface);
			}
		}

		/// <summary>
		/// Named in the Register attribute below, so the runtime calls it when binding the Java
		/// method to n_MonitorRscNotifications.
		/// </summary>
		static Delegate GetMonitorRscNotificationsHandler()
		{
			if (cb_monitorRscNotifications == null)
				cb_monitorRscNotifications = JNINativeWrapper.CreateDelegate(new _JniMarshal_PP_L(n_MonitorRscNotifications));
			return cb_monitorRscNotifications;
		}

		/// <summary>
		/// Looks up the managed peer without taking ownership of the Java reference, and calls the
		/// possibly overridden method. It returns a new local reference to the Flowable for the
		/// Java caller, or a null handle if the result is null.
		/// </summary>
		static IntPtr n_MonitorRscNotifications(IntPtr jnienv, IntPtr native__this)
		{
			var client = GetObject<BleRscClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			return JNIEnv.ToLocalJniHandle(client.MonitorRscNotifications());
		}

		[Register("monitorRscNotifications", "()Lio/reactivex/rxjava3/core/Flowable;", "GetMonitorRscNotificationsHandler")]
		public virtual Flowable MonitorRscNotifications()
		{
			// The call is virtual on the Java side, and the Flowable wrapper takes ownership of
			// the returned local reference.
			return GetObject<Flowable>(_members.InstanceMethods.InvokeVirtualObjectMethod("monitorRscNotifications.()Lio/reactivex/rxjava3/core/Flowable;",
				this, null).Handle, JniHandleOwnership.TransferLocalRef);
		}

		static Delegate GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler()
		{
			if (cb_processServiceData_Ljava_util_UUID_arrayBIZ == null)
				cb_processServiceData_Ljava_util_UUID_arrayBIZ = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLLIZ_V(n_ProcessServiceData_Ljava_util_UUID_arrayBIZ));
			return cb_processServiceData_Ljava_util_UUID_arrayBIZ;
		}

		static void n_ProcessServiceData_Ljava_util_UUID_arrayBIZ(IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, IntPtr native_data, int status, bool notifying)
		{
			var client = GetObject<BleRscClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var characteristic = GetObject<UUID>(native_characteristic, JniHandleOwnership.DoNotTransfer);
			// The Java bytes are copied into a managed array, so the override edits a copy. The
			// copy is written back afterwards so Java sees those edits; a null array skips the
			// write-back.
			var data = (byte[])JNIEnv.GetArray(native_data, JniHandleOwnership.DoNotTransfer, typeof(byte));
			client.ProcessServiceData(characteristic, data, status, notifying);
			if (data != null)
				JNIEnv.CopyArray(data, native_data);
		}

		[Register("processServiceData", "(Ljava/util/UUID;[BIZ)V", "GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler")]
		public override unsafe void ProcessServiceData(UUID characteristic, byte[] data, int status, bool notifying)
		{
			// Copies data into a new Java array; with null data no Java array is made, and the
			// finally block skips the cleanup.
			IntPtr nativeData = JNIEnv.NewArray(data);
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[4];
				args[0] = new JniArgumentValue(characteristic == null ? IntPtr.Zero : characteristic.Handle);
				args[1] = new JniArgumentValue(nativeData);
				args[2] = new JniArgumentValue(status);
				args[3] = new JniArgumentValue(notifying);
				_members.InstanceMethods.InvokeVirtualVoidMethod("processServiceData.(Ljava/util/UUID;[BIZ)V", this, args);
			}
			finally
			{
				// Copies any changes the Java method made back into data, then frees the local
				// reference to the temporary Java array.
				if (data != null)
				{
					JNIEnv.CopyArray(nativeData, data);
					JNIEnv.DeleteLocalRef(nativeData);
				}
				// Keeps both arguments reachable until the Java call has finished with their
				// handles.
				GC.KeepAlive(characteristic);
				GC.KeepAlive(data);
			}
		}

		static Delegate GetProcessServiceDataWritten_Ljava_util_UUID_IHandler()
		{
			if (cb_processServiceDataWritten_Ljava_util_UUID_I == null)
				cb_processServiceDataWritten_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate(new _JniMarshal_PPLI_V(n_ProcessServiceDataWritten_Ljava_util_UUID_I));
			return cb_processServiceDataWritten_Ljava_util_UUID_I;
		}

		/// <summary>
		/// Same path as the other Java entry points: the peer and the characteristic wrapper are
		/// looked up without owning the references, then the managed override runs.
		/// </summary>
		static void n_ProcessServiceDataWritten_Ljava_util_UUID_I(IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int status)
		{
			var client = GetObject<BleRscClient>(jnienv, native__this, JniHandleOwnership.DoNotTransfer);
			var characteristic = GetObject<UUID>(native_characteristic, JniHandleOwnership.DoNotTransfer);
			client.ProcessServiceDataWritten(characteristic, status);
		}

		[Register("processServiceDataWritten", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWritten_Ljava_util_UUID_IHandler")]
		public override unsafe void ProcessServiceDataWritten(UUID characteristic, int status)
		{
			try
			{
				JniArgumentValue* args = stackalloc JniArgumentValue[2];
				args[0] = new JniArgumentValue(characteristic == null ? IntPtr.Zero : characteristic.Handle);
				args[1] = new JniArgumentValue(status);
				_members.InstanceMethods.InvokeVirtualVoidMethod("processServiceDataWritten.(Ljava/util/UUID;I)V", this, args);
			}
			finally
			{
				GC.KeepAlive(characteristic);
			}
		}

		/// <summary>
		/// Holds no managed state: each getter or setter is a JNI field access on the Java object,
		/// so values set here are seen at once by Java code holding the same object.
		/// </summary>
		[Register("com/renridor/androidcommunications/api/ble/model/gatt/client/BleRscClient$RscNotificationData", DoNotGenerateAcw = true)]
		public class RscNotificationData : Java.Lang.Object
		{
			static readonly JniPeerMembers _members = new XAPeerMembers("com/renridor/androidcommunications/api/ble/model/gatt/client/BleRscClient$RscNotificationData", typeof(RscNotificationData));

			[Register("Cadence")]
			public long Cadence
			{
				// "J" is the JNI type code for a Java long and "Z" for a boolean. The code must
				// match the Java field's declared type, or the field lookup fails.
				get => _members.InstanceFields.GetInt64Value("Cadence.J", this);
				set => _members.InstanceFields.SetValue("Cadence.J", this, value);
			}

			[Register("Running")]
			public bool Running
			{
				get => _members.InstanceFields.GetBooleanValue("Running.Z", this);
				set => _members.InstanceFields.SetValue("Running.Z", this, value);
			}

			[Register("Speed")]
			public long Speed
			{
				get => _members.InstanceFields.GetInt64Value("Speed.J", this);
				set => _members.InstanceFields.SetValue("Speed.J", this, value);
			}

			[Register("StrideLength")]
			public long StrideLength
			{
				get => _members.InstanceFields.GetInt64Value("StrideLength.J", this);
				set => _members.InstanceFields.SetValue("StrideLength.J", this, value);
			}

			[Register("StrideLengthPresent")]
			public bool StrideLengthPresent
			{
				get => _members.InstanceFields.GetBooleanValue("StrideLengthPresent.Z", this);
				set => _members.InstanceFields.SetValue("StrideLengthPresent.Z", this, value);
			}

			[Register("TotaDistancePresent")]
			public bool TotaDistancePresent
			{
				// The spelling is part of the field key and must match the Java field name exactly
				// as written.
				get => _members.InstanceFields.GetBooleanValue("TotaDistancePresent.Z", this);
				set => _members.InstanceFields.SetValue("TotaDistancePresent.Z", this, value);
			}

			[Register("TotalDistance")]
			public long TotalDistance
			{
				get => _members.InstanceFields.GetInt64Value("TotalDistance.J", this);
				set => _members.InstanceFields.SetValue("TotalDistance.J", this, value);
			}

			internal static IntPtr class_ref => _members.JniPeerType.PeerReference.Handle;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			public override JniPeerMembers JniPeerMembers => _members;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override IntPtr ThresholdClass => _members.JniPeerType.PeerReference.Handle;

			[DebuggerBrowsable(DebuggerBrowsableState.Never)]
			[EditorBrowsable(EditorBrowsableState.Never)]
			protected override Type ThresholdType => _members.ManagedPeerType;

			protected RscNotificationData(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
			{
			}

			/// <summary>
			/// Arguments are passed by position in the (ZZZJJJJ) order, three booleans then four
			/// longs. For example, swapping the Speed and Cadence parameters would still compile
			/// but would silently swap the two values in the Java object.
			/// </summary>
			[Register(".ctor", "(ZZZJJJJ)V", "")]
			public unsafe RscNotificationData(bool StrideLengthPresent, bool TotaDistancePresent, bool Running, long Speed, long Cadence, long StrideLength, long TotaDistance) : base(IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
			{
				const string signature = "(ZZZJJJJ)V";

				if (Handle != IntPtr.Zero)
					return;

				// No try/finally is needed here, unlike the outer constructor, because every
				// argument is a primitive with no Java handle to keep alive.
				JniArgumentValue* args = stackalloc JniArgumentValue[7];
				args[0] = new JniArgumentValue(StrideLengthPresent);
				args[1] = new JniArgumentValue(TotaDistancePresent);
				args[2] = new JniArgumentValue(Running);
				args[3] = new JniArgumentValue(Speed);
				args[4] = new JniArgumentValue(Cadence);
				args[5] = new JniArgumentValue(StrideLength);
				args[6] = new JniArgumentValue(TotaDistance);
				var reference = _members.InstanceMethods.StartCreateInstance(signature, GetType(), args);
				SetHandle(reference.Handle, JniHandleOwnership.TransferLocalRef);
				_members.InstanceMethods.FinishCreateInstance(signature, this, args);
			}
		}
	}
}
