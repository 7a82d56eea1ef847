// Stand-in for Mono.Android's Android.OS Message and Messenger, passed by handle only.
using System;
using Android.Runtime;

namespace Android.OS
{
    /// <summary>
    /// Unlike Mono.Android's, neither class here binds any Java member; each is a bare handle.
    /// </summary>
    [Register("android/os/Message", DoNotGenerateAcw = true)]
    public sealed class Message : Java.Lang.Object
    {
        internal Message(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("android/os/Messenger", DoNotGenerateAcw = true)]
    public sealed class Messenger : Java.Lang.Object
    {
        internal Messenger(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
