// Stand-in for Mono.Android's Java collection wrappers: a Java list, set or map on the Java side is a .NET collection,
// whose elements are handed out as the managed types the binding asks for.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using Java.Interop;

namespace Android.Runtime
{
    internal static class JavaCollections
    {
        /// <summary>
        /// A Java-side element as T: a reference becomes its managed peer (a Java.Lang.Object where any object will do),
        /// a string or a boxed primitive stays as it is.
        /// </summary>
        public static object Element(object element, Type type)
        {
            if (element == null || type.IsInstanceOfType(element) && (type != typeof(object) || element is string || element.GetType().IsPrimitive))
                return element;
            if (element is IntPtr handle)
                return JavaSide.ConvertTo(type, handle);
            return JavaSide.ConvertTo(type == typeof(object) ? typeof(Java.Lang.Object) : type, JavaSide.HandleOf(element));
        }

        public static IEnumerable<T> Elements<T>(IEnumerable source) => source.Cast<object>().Select(e => (T)Element(e, typeof(T)));
    }

    /// <summary>
    /// Each wrapper here copies the Java-side elements once, when it is made, so later changes on
    /// either side do not reach the other; Mono.Android's wrappers call through to the live Java
    /// collection.
    /// </summary>
    public class JavaList : ArrayList
    {
        /// <summary>
        /// Each FromJniHandle here ignores its transfer argument, where Mono.Android takes over or
        /// releases the handle as it says.
        /// </summary>
        public static IList FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => JavaSide.Target(handle) is IEnumerable source ? new JavaList(source) : null;

        public static IntPtr ToLocalJniHandle(IList items) => JavaSide.HandleOf(items);

        private JavaList(IEnumerable source) => AddRange(JavaCollections.Elements<object>(source).ToList());
    }

    public class JavaList<T> : List<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => JavaSide.Target(handle) is IEnumerable source ? new JavaList<T>(source) : null;

        public static IntPtr ToLocalJniHandle(IList<T> items) => JavaSide.HandleOf(items);

        private JavaList(IEnumerable source) : base(JavaCollections.Elements<T>(source)) { }
    }

    public class JavaSet : ArrayList
    {
        public static ICollection FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => JavaSide.Target(handle) is IEnumerable source ? new JavaSet(source) : null;

        public static IntPtr ToLocalJniHandle(ICollection items) => JavaSide.HandleOf(items);

        private JavaSet(IEnumerable source) => AddRange(JavaCollections.Elements<object>(source).Distinct().ToList());
    }

    public class JavaSet<T> : HashSet<T>
    {
        public static ICollection<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => JavaSide.Target(handle) is IEnumerable source ? new JavaSet<T>(source) : null;

        public static IntPtr ToLocalJniHandle(ICollection<T> items) => JavaSide.HandleOf(items);

        private JavaSet(IEnumerable source) : base(JavaCollections.Elements<T>(source)) { }
    }

    public class JavaDictionary : Hashtable
    {
        public static IDictionary FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => JavaSide.Target(handle) is IDictionary source ? new JavaDictionary(source) : null;

        public static IntPtr ToLocalJniHandle(IDictionary dictionary) => JavaSide.HandleOf(dictionary);

        private JavaDictionary(IDictionary source)
        {
            foreach (DictionaryEntry entry in source)
                Add(JavaCollections.Element(entry.Key, typeof(object)), JavaCollections.Element(entry.Value, typeof(object)));
        }
    }

    public class JavaDictionary<K, V> : Dictionary<K, V>
    {
        public static IDictionary<K, V> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => JavaSide.Target(handle) is IDictionary source ? new JavaDictionary<K, V>(source) : null;

        public static IntPtr ToLocalJniHandle(IDictionary<K, V> dictionary) => JavaSide.HandleOf(dictionary);

        private JavaDictionary(IDictionary source)
        {
            foreach (DictionaryEntry entry in source)
                Add((K)JavaCollections.Element(entry.Key, typeof(K)), (V)JavaCollections.Element(entry.Value, typeof(V)));
        }
    }

    public class JavaArray<T> : List<T>
    {
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
            => JavaSide.Target(handle) is IEnumerable source ? new JavaArray<T>(source) : null;

        public static IntPtr ToLocalJniHandle(IList<T> value) => JavaSide.HandleOf(value?.ToArray());

        private JavaArray(IEnumerable source) : base(JavaCollections.Elements<T>(source)) { }
    }
}
