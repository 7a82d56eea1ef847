/*
 * Wraps a Java Parcelable that holds an event buffer time, letting managed code create one, read
 * or change that time, and write it into an Android Parcel. Instance calls and static field reads
 * all go through the shared peer-member table, and each static property fetches its Java field
 * afresh. The three int constants, by contrast, are compile-time copies in managed code. The
 * parameterless constructor attaches a new Java object to this wrapper, and EventBufferTime,
 * DescribeContents and WriteToParcel then run against that handle.
 */
using System;
using System.Runtime.CompilerServices;
using Android.Runtime;
using Java.Interop;

namespace Com.Evralix.Ant.Channel
{
    /// <summary>
    /// Represents the class com.evralix.ant.channel.EventBufferSettings.
    /// </summary>
    // Metadata.xml XPath class reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='EventBufferSettings']"
    [global::Android.Runtime.Register ("com/evralix/ant/channel/EventBufferSettings", DoNotGenerateAcw=true)]
    public sealed class EventBufferSettings : global::Java.Lang.Object, global::Android.OS.IParcelable {

        /// <summary>
        /// Shared JNI member table binding this type to its Java class; every field read and method
        /// call below looks its member up through it.
        /// </summary>
        static readonly JniPeerMembers _members = new XAPeerMembers ("com/evralix/ant/channel/EventBufferSettings", typeof (EventBufferSettings));

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='EventBufferSettings']/field[@name='DEFAULT_BUFFER_TIME_MILLISECONDS']"
        [Register ("DEFAULT_BUFFER_TIME_MILLISECONDS")]
        public const int DefaultBufferTimeMilliseconds = (int) 2000;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='EventBufferSettings']/field[@name='MAX_BUFFER_TIME_MILLISECONDS']"
        [Register ("MAX_BUFFER_TIME_MILLISECONDS")]
        public const int MaxBufferTimeMilliseconds = (int) 655350;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='EventBufferSettings']/field[@name='MIN_BUFFER_TIME_MILLISECONDS']"
        [Register ("MIN_BUFFER_TIME_MILLISECONDS")]
        public const int MinBufferTimeMilliseconds = (int) 0;

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='EventBufferSettings']/field[@name='CREATOR']"
        [Register ("CREATOR")]
        public static global::Android.OS.IParcelableCreator? Creator {
            // CREATOR is the standard Android field used to rebuild instances from a Parcel; each
            // read fetches it again and may return null.
            get {
                return global::Java.Lang.Object.GetObject<global::Android.OS.IParcelableCreator>(_members.StaticFields.GetObjectValue ("CREATOR.Landroid/os/Parcelable$Creator;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='EventBufferSettings']/field[@name='DEFAULT_EVENT_BUFFER_SETTINGS']"
        [Register ("DEFAULT_EVENT_BUFFER_SETTINGS")]
        public static global::Com.Evralix.Ant.Channel.EventBufferSettings? DefaultEventBufferSettings {
            get {
                // Each read wraps a fresh reference to the Java static instance; the time it
                // carries comes from the Java field, not from the constants here.
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.EventBufferSettings>(_members.StaticFields.GetObjectValue ("DEFAULT_EVENT_BUFFER_SETTINGS.Lcom/evralix/ant/channel/EventBufferSettings;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        // Metadata.xml XPath field reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='EventBufferSettings']/field[@name='DISABLE_EVENT_BUFFER_SETTINGS']"
        [Register ("DISABLE_EVENT_BUFFER_SETTINGS")]
        public static global::Com.Evralix.Ant.Channel.EventBufferSettings? DisableEventBufferSettings {
            get {
                return global::Java.Lang.Object.GetObject<global::Com.Evralix.Ant.Channel.EventBufferSettings>(_members.StaticFields.GetObjectValue ("DISABLE_EVENT_BUFFER_SETTINGS.Lcom/evralix/ant/channel/EventBufferSettings;").Handle, JniHandleOwnership.TransferLocalRef);
            }
        }

        /// <summary>
        /// The new modifier hides the base class's class_ref, so this one returns this type's own
        /// Java class handle.
        /// </summary>
        internal static new IntPtr class_ref {
            get {
                return _members.JniPeerType.PeerReference.Handle;
            }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        public override global::Java.Interop.JniPeerMembers JniPeerMembers {
            get { return _members; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override IntPtr ThresholdClass {
            // ThresholdClass and ThresholdType tell the base class which Java class and managed
            // type belong to this binding.
            get { return _members.JniPeerType.PeerReference.Handle; }
        }

        [global::System.Diagnostics.DebuggerBrowsable (global::System.Diagnostics.DebuggerBrowsableState.Never)]
        [global::System.ComponentModel.EditorBrowsable (global::System.ComponentModel.EditorBrowsableState.Advanced)]
        protected override global::System.Type ThresholdType {
            get { return _members.ManagedPeerType; }
        }

        /// <summary>
        /// Wraps an existing Java object; transfer decides whether the wrapper takes ownership of
        /// the reference.
        /// </summary>
        internal EventBufferSettings (IntPtr javaReference, JniHandleOwnership transfer) : base (javaReference, transfer) {}

        // Metadata.xml XPath constructor reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='EventBufferSettings']/constructor[@name='EventBufferSettings' and count(parameter)=0]"
        [Register (".ctor", "()V", "")]
        public unsafe EventBufferSettings () : base (IntPtr.Zero, JniHandleOwnership.DoNotTransfer)
        {
            // The base call starts with no handle. If one is already attached when this runs, a
            // Java object exists, and the method returns rather than create a second one.
            if (Handle != IntPtr.Zero)
                return;

            try {
                // StartCreateInstance allocates the Java object for the runtime type using the ()V
                // signature. SetHandle must come before FinishCreateInstance, which runs the Java
                // constructor against the now-attached handle.
                var __r = _members.InstanceMethods.StartCreateInstance ("()V", GetType (), null);
                SetHandle (__r.Handle, JniHandleOwnership.TransferLocalRef);
                _members.InstanceMethods.FinishCreateInstance ("()V", this, null);
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='EventBufferSettings']/method[@name='getEventBufferTime' and count(parameter)=0]"
        public unsafe int EventBufferTime {
            // The time is in milliseconds. The constants above name 0 and 655350 ms (about 655
            // seconds) as the bounds and 2000 ms as the default.
            [Register ("getEventBufferTime", "()I", "")]
            get {
                const string __id = "getEventBufferTime.()I";
                try {
                    var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                    return __rm;
                } finally {
                }
            }
            [Register ("setEventBufferTime", "(I)V", "")]
            set {
                const string __id = "setEventBufferTime.(I)V";
                try {
                    var __args = stackalloc JniArgumentValue [1];
                    // The value is sent unchanged, so 5000 goes to Java as the int 5000, with no
                    // check here against the Min and Max constants.
                    __args [0] = new JniArgumentValue (value);
                    _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
                } finally {
                }
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='EventBufferSettings']/method[@name='describeContents' and count(parameter)=0]"
        [Register ("describeContents", "()I", "")]
        public unsafe int DescribeContents ()
        {
            const string __id = "describeContents.()I";
            try {
                // Returns the Java describeContents result as is; in the Parcelable contract this
                // is a bit mask describing special contents.
                var __rm = _members.InstanceMethods.InvokeAbstractInt32Method (__id, this, null);
                return __rm;
            } finally {
            }
        }

        // Metadata.xml XPath method reference: path="/api/package[@name='com.evralix.ant.channel']/class[@name='EventBufferSettings']/method[@name='writeToParcel' and count(parameter)=2 and parameter[1][@type='android.os.Parcel'] and parameter[2][@type='int']]"
        [Register ("writeToParcel", "(Landroid/os/Parcel;I)V", "")]
        public unsafe void WriteToParcel (global::Android.OS.Parcel? dest, [global::Android.Runtime.GeneratedEnum] global::Android.OS.ParcelableWriteFlags flags)
        {
            const string __id = "writeToParcel.(Landroid/os/Parcel;I)V";
            try {
                var __args = stackalloc JniArgumentValue [2];
                // A null Parcel is sent as a null JNI reference rather than rejected here;
                // otherwise its handle is passed through the Java.Lang.Object cast.
                __args [0] = new JniArgumentValue ((dest == null) ? IntPtr.Zero : ((global::Java.Lang.Object) dest).Handle);
                // The flags enum is passed to Java as its underlying int.
                __args [1] = new JniArgumentValue ((int) flags);
                _members.InstanceMethods.InvokeAbstractVoidMethod (__id, this, __args);
            } finally {
                // Keeps dest reachable until the Java call has returned, so its handle cannot be
                // released by a finalizer while Java is still using it.
                global::System.GC.KeepAlive (dest);
            }
        }
    }
}
