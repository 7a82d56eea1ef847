// Stand-in for Mono.Android's Java.IO byte array streams, passed by handle only.
using System;
using Android.Runtime;

namespace Java.IO
{
    /// <summary>
    /// Unlike Mono.Android's, no stream base class, constructors or methods here.
    /// </summary>
    [Register("java/io/ByteArrayInputStream", DoNotGenerateAcw = true)]
    public class ByteArrayInputStream : Java.Lang.Object
    {
        protected ByteArrayInputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/io/ByteArrayOutputStream", DoNotGenerateAcw = true)]
    public class ByteArrayOutputStream : Java.Lang.Object
    {
        protected ByteArrayOutputStream(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }
}
