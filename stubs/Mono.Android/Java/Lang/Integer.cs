// Stand-in for Mono.Android's Java.Lang Integer, ICloneable and IComparable, passed by handle only.
using System;
using Android.Runtime;
using Java.Interop;

namespace Java.Lang
{
    /// <summary>
    /// Mono.Android's Integer extends Number, but this stub extends Object and has no value
    /// members.
    /// </summary>
    [Register("java/lang/Integer", DoNotGenerateAcw = true)]
    public sealed class Integer : Object
    {
        internal Integer(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer) { }
    }

    [Register("java/lang/Cloneable", "", "Java.Lang.ICloneableInvoker")]
    public interface ICloneable : IJavaObject, IJavaPeerable
    {
    }

    [Register("java/lang/Comparable", "", "Java.Lang.IComparableInvoker")]
    public interface IComparable : IJavaObject, IJavaPeerable
    {
        int CompareTo(Object o);
    }
}
