/*
 * Exposes the Java BleGapClient class to C#: three static UUID fields, a constructor that takes a
 * transmit interface, and three instance methods. Calls from C# pack their arguments into JNI
 * argument arrays and go through the shared peer-members table to the Java side. The static n_
 * methods carry calls from Java back into C# overrides, each through a delegate that is built once
 * and then cached. Byte arrays are copied across the boundary both before and after a call, so
 * changes made on either side are seen by the caller. Local JNI references made for arguments or
 * field values are released in finally blocks.
 */
using System;
using Android.Runtime;
using Java.Interop;

namespace Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client {
  /// <java-name>
  /// com/renridor/androidcommunications/api/ble/model/gatt/client/BleGapClient
  /// </java-name>
  [global::Android.Runtime.Register ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleGapClient", DoNotGenerateAcw=true)]
  public class BleGapClient : global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.BleGattBase {
    /// <summary>
    /// Returns the JNI class handle held by _members; the new modifier hides the base class's
    /// class_ref so lookups use this class, not BleGattBase.
    /// </summary>
    internal new static IntPtr class_ref {
      get {
        return _members.JniPeerType.PeerReference.Handle;
      }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    public override global::Java.Interop.JniPeerMembers JniPeerMembers {
      // Hands the runtime this class's member table so every field and method lookup resolves
      // against the BleGapClient Java class.
      get { return _members; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override IntPtr ThresholdClass {
      // Reports this class's JNI class to the Java.Lang.Object machinery, which compares it with
      // the runtime type when choosing how to dispatch calls.
      get { return class_ref; }
    }

    [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
    [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Never)]
    protected override global::System.Type ThresholdType {
      // Managed counterpart of ThresholdClass; it comes from the same _members instance so the two
      // stay consistent.
      get { return _members.ManagedPeerType; }
    }

    /// <summary>
    /// Wraps an existing Java object handle; transfer states whether this wrapper takes ownership
    /// of that reference.
    /// </summary>
    protected BleGapClient (IntPtr javaReference, global::Android.Runtime.JniHandleOwnership transfer) : base (javaReference, transfer) {}

    /// <summary>
    /// Cached delegate for the observeGapInfo callback; it stays null until Java first asks for the
    /// handler.
    /// </summary>
    static Delegate? cb_observeGapInfo_Z;
#pragma warning disable 0169
    /// <summary>
    /// Named in the Register attribute on ObserveGapInfo so the runtime can bind Java calls to
    /// n_ObserveGapInfo_Z when a C# subclass overrides it.
    /// </summary>
    static Delegate GetObserveGapInfo_ZHandler ()
    {
      // Builds the wrapper delegate only once; later calls reuse the cached instance.
      if (cb_observeGapInfo_Z == null)
        cb_observeGapInfo_Z = JNINativeWrapper.CreateDelegate ((Func<IntPtr, IntPtr, bool, IntPtr>) n_ObserveGapInfo_Z);
      return cb_observeGapInfo_Z;
    }

    static IntPtr n_ObserveGapInfo_Z (IntPtr jnienv, IntPtr native__this, bool checkConnection)
    {
      // Finds the C# peer for the incoming Java this pointer without taking ownership, calls the
      // virtual method, and turns the returned Flowable into a local handle that Java can use.
      return global::Android.Runtime.JNIEnv.ToLocalJniHandle (global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BleGapClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!.ObserveGapInfo (checkConnection));
    }
#pragma warning restore 0169

    /// <summary>
    /// Member table keyed by the Java class name; the constructor, the static fields and the
    /// instance methods all resolve their JNI IDs through it.
    /// </summary>
    static readonly JniPeerMembers _members = new XAPeerMembers ("com/renridor/androidcommunications/api/ble/model/gatt/client/BleGapClient", typeof (BleGapClient));

    // Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleGapClient']/field[@name='GAP_APPEARANCE_CHARACTERISTIC']"
    [Register ("GAP_APPEARANCE_CHARACTERISTIC")]
    public static global::Java.Util.UUID GapAppearanceCharacteristic {
      get {
        const string __id = "GAP_APPEARANCE_CHARACTERISTIC.Ljava/util/UUID;";
        // GetObjectValue returns a new local reference, and TransferLocalRef gives it to the UUID
        // wrapper so it is released once it is wrapped.
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
      set {
        const string __id = "GAP_APPEARANCE_CHARACTERISTIC.Ljava/util/UUID;";
        // Makes a local JNI reference to the value; the finally block deletes it even if SetValue
        // throws, so setting a field leaks nothing.
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleGapClient']/field[@name='GAP_DEVICE_NAME_CHARACTERISTIC']"
    [Register ("GAP_DEVICE_NAME_CHARACTERISTIC")]
    public static global::Java.Util.UUID GapDeviceNameCharacteristic {
      get {
        const string __id = "GAP_DEVICE_NAME_CHARACTERISTIC.Ljava/util/UUID;";
        // Same read path as GapAppearanceCharacteristic, only the field ID string differs.
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
      set {
        const string __id = "GAP_DEVICE_NAME_CHARACTERISTIC.Ljava/util/UUID;";
        // Same write path as the other UUID setters; the local reference is freed in the finally
        // block.
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }

    // Metadata.xml XPath field reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleGapClient']/field[@name='GAP_SERVICE']"
    [Register ("GAP_SERVICE")]
    public static global::Java.Util.UUID GapService {
      get {
        const string __id = "GAP_SERVICE.Ljava/util/UUID;";
        // Reads the service UUID field with the same ownership rules as the two characteristic
        // fields.
        var __v = _members.StaticFields.GetObjectValue (__id);
        return global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (__v.Handle, JniHandleOwnership.TransferLocalRef)!;
      }
      set {
        const string __id = "GAP_SERVICE.Ljava/util/UUID;";
        // The local reference lives only for the SetValue call and is deleted afterwards.
        IntPtr native_value = JNIEnv.ToLocalJniHandle (value);
        try {
          _members.StaticFields.SetValue (__id, new JniObjectReference (native_value));
        } finally {
          JNIEnv.DeleteLocalRef (native_value);
        }
      }
    }
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL2072:Target parameter argument does not satisfy \'DynamicallyAccessedMembersAttribute\' in call to target method. The return value of the source method does not have matching annotations.", Justification = "Reflection is used to create target Java object.")]
    [global::System.Diagnostics.CodeAnalysis.SuppressMessage("Trimming", "IL3050:Calling members annotated with \'RequiresDynamicCodeAttribute\' may break functionality when AOT compiling.", Justification = "Reflection is used to create target Java object.")]
    [Register (".ctor", "(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", "")]
    public unsafe BleGapClient (global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.IBleGattTxInterface txInterface) : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
    {
      // If this object already has a handle, a Java object exists for it, so the method returns
      // early and does not create a second one.
      if (((global::Java.Lang.Object) this).Handle != IntPtr.Zero)
        return;

      try {
        var __args = stackalloc JniArgumentValue[1];
        // A null txInterface is passed to Java as a null reference instead of dereferencing a
        // missing handle.
        __args [0] = new JniArgumentValue ((txInterface == null) ? IntPtr.Zero : ((global::Java.Lang.Object) txInterface).Handle);
        // Passing GetType() lets a C# subclass have its own Java counterpart class created in
        // place of the base Java class.
        var __r = _members.InstanceMethods.StartCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", this.GetType (), __args);
        // Binds the new Java object to this wrapper before FinishCreateInstance runs, so callbacks
        // during construction can find the peer.
        SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
        _members.InstanceMethods.FinishCreateInstance ("(Lcom/renridor/androidcommunications/api/ble/model/gatt/BleGattTxInterface;)V", this, __args);
      } finally {
        // Keeps txInterface reachable until the Java constructor has used its handle.
        global::System.GC.KeepAlive (txInterface);
      }
    }
    /// <summary>
    /// Cached delegate for Java calls to processServiceData; it is filled in lazily like the
    /// observeGapInfo handler.
    /// </summary>
    static Delegate? cb_processServiceData_Ljava_util_UUID_arrayBIZ;
#pragma warning disable 0169
    static Delegate GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler ()
    {
      if (cb_processServiceData_Ljava_util_UUID_arrayBIZ == null)
        cb_processServiceData_Ljava_util_UUID_arrayBIZ = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, IntPtr, int, bool>) n_ProcessServiceData_Ljava_util_UUID_arrayBIZ);
      return cb_processServiceData_Ljava_util_UUID_arrayBIZ;
    }

    static void n_ProcessServiceData_Ljava_util_UUID_arrayBIZ (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, IntPtr native_data, int status, bool notifying)
    {
      global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BleGapClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BleGapClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
      global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      // Copies the Java byte array into a new C# array, so the override works on a copy and not on
      // Java memory.
      byte[]? data = (byte[]?) global::Android.Runtime.JNIEnv.GetArray (native_data, JniHandleOwnership.DoNotTransfer, typeof (byte));
      __this.ProcessServiceData (characteristic!, data!, status, notifying);
      // Writes any changes the override made to the array back into the Java array, so the Java
      // caller sees them.
      if (data != null)
        global::Android.Runtime.JNIEnv.CopyArray (data, native_data);
    }
#pragma warning restore 0169
    /// <summary>
    /// Cached delegate for Java calls to processServiceDataWritten.
    /// </summary>
    static Delegate? cb_processServiceDataWritten_Ljava_util_UUID_I;
#pragma warning disable 0169
    static Delegate GetProcessServiceDataWritten_Ljava_util_UUID_IHandler ()
    {
      if (cb_processServiceDataWritten_Ljava_util_UUID_I == null)
        cb_processServiceDataWritten_Ljava_util_UUID_I = JNINativeWrapper.CreateDelegate ((Action<IntPtr, IntPtr, IntPtr, int>) n_ProcessServiceDataWritten_Ljava_util_UUID_I);
      return cb_processServiceDataWritten_Ljava_util_UUID_I;
    }

    static void n_ProcessServiceDataWritten_Ljava_util_UUID_I (IntPtr jnienv, IntPtr native__this, IntPtr native_characteristic, int status)
    {
      global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BleGapClient __this = global::Java.Lang.Object.GetObject<global::Com.Renridor.Androidcommunications.Api.Ble.Model.Gatt.Client.BleGapClient> (jnienv, native__this, global::Android.Runtime.JniHandleOwnership.DoNotTransfer)!;
      // Wraps the incoming UUID reference without taking ownership, because the reference belongs
      // to the JNI call frame.
      global::Java.Util.UUID? characteristic = global::Java.Lang.Object.GetObject<global::Java.Util.UUID> (native_characteristic, global::Android.Runtime.JniHandleOwnership.DoNotTransfer);
      __this.ProcessServiceDataWritten (characteristic!, status);
    }
#pragma warning restore 0169

    // Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleGapClient']/method[@name='observeGapInfo' and count(parameter)=1 and parameter[1][@type='boolean']]"
    [Register ("observeGapInfo", "(Z)Lio/reactivex/rxjava3/core/Flowable;", "GetObserveGapInfo_ZHandler")]
    public virtual unsafe global::ReactiveX.RxJava3.Core.Flowable? ObserveGapInfo (bool checkConnection)
    {
      // Packs checkConnection into a one-slot argument array that lives on the stack only for this
      // call.
      var __args = stackalloc JniArgumentValue[1];
      __args [0] = new JniArgumentValue (checkConnection);
      // Virtual dispatch through the JNI signature, so an override in a Java subclass runs instead
      // of the base method.
      var __rm = _members.InstanceMethods.InvokeVirtualObjectMethod ("observeGapInfo.(Z)Lio/reactivex/rxjava3/core/Flowable;", this, __args);
      // Takes ownership of the returned local reference; a null result from Java comes back as
      // null.
      return global::Java.Lang.Object.GetObject<global::ReactiveX.RxJava3.Core.Flowable> (__rm.Handle, JniHandleOwnership.TransferLocalRef);
    }

    // Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleGapClient']/method[@name='processServiceData' and count(parameter)=4 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='byte[]'] and parameter[3][@type='int'] and parameter[4][@type='boolean']]"
    [Register ("processServiceData", "(Ljava/util/UUID;[BIZ)V", "GetProcessServiceData_Ljava_util_UUID_arrayBIZHandler")]
    public override unsafe void ProcessServiceData (global::Java.Util.UUID characteristic, byte[] data, int status, bool notifying)
    {
      // Copies the C# bytes into a new Java array that is passed to the Java method.
      IntPtr native_data = global::Android.Runtime.JNIEnv.NewArray (data);
      try {
        var __args = stackalloc JniArgumentValue[4];
        // A null characteristic is sent to Java as a null reference.
        __args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
        __args [1] = new JniArgumentValue (native_data);
        __args [2] = new JniArgumentValue (status);
        __args [3] = new JniArgumentValue (notifying);
        // Runs the Java method virtually; if a C# subclass overrides it, Java can call back
        // through n_ProcessServiceData_Ljava_util_UUID_arrayBIZ.
        _members.InstanceMethods.InvokeVirtualVoidMethod ("processServiceData.(Ljava/util/UUID;[BIZ)V", this, __args);
      } finally {
        // The copy-back and release happen only when data is non-null; with null data there is no
        // array to sync.
        if (data != null) {
          // Copies changes the Java side made to the array back into the caller's C# array, which
          // keeps in-place edits visible.
          global::Android.Runtime.JNIEnv.CopyArray (native_data, data);
          // Deletes the temporary Java array's local reference after its contents are copied out.
          global::Android.Runtime.JNIEnv.DeleteLocalRef (native_data);
        }

        // Keeps the arguments alive until the JNI call has returned, so their handles stay valid
        // during the call.
        global::System.GC.KeepAlive (characteristic);
        global::System.GC.KeepAlive (data);
      }
    }
    // Metadata.xml XPath method reference: path="/api/package[@name='com.renridor.androidcommunications.api.ble.model.gatt.client']/class[@name='BleGapClient']/method[@name='processServiceDataWritten' and count(parameter)=2 and parameter[1][@type='java.util.UUID'] and parameter[2][@type='int']]"
    [Register ("processServiceDataWritten", "(Ljava/util/UUID;I)V", "GetProcessServiceDataWritten_Ljava_util_UUID_IHandler")]
    public override unsafe void ProcessServiceDataWritten (global::Java.Util.UUID characteristic, int status)
    {
      try {
        var __args = stackalloc JniArgumentValue[2];
        // Converts the UUID to its handle, or to a null reference, as the first JNI argument, with
        // status as the second.
        __args [0] = new JniArgumentValue ((characteristic == null) ? IntPtr.Zero : ((global::Java.Lang.Object) characteristic).Handle);
        __args [1] = new JniArgumentValue (status);
        _members.InstanceMethods.InvokeVirtualVoidMethod ("processServiceDataWritten.(Ljava/util/UUID;I)V", this, __args);
      } finally {
        // Keeps characteristic reachable until the Java method returns, because only its raw
        // handle was passed.
        global::System.GC.KeepAlive (characteristic);
      }
    }

  }
}
