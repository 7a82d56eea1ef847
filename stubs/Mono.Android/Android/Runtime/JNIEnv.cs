// Stand-in for Mono.Android's JNIEnv and JValue: strings, arrays and method calls of the Java side by handle.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Java.Interop;

namespace Android.Runtime
{
    [StructLayout(LayoutKind.Sequential)]
    public struct JValue
    {
        private JniArgumentValue Value;

        public JValue(bool value) => Value = new JniArgumentValue(value);
        public JValue(sbyte value) => Value = new JniArgumentValue(value);
        public JValue(char value) => Value = new JniArgumentValue(value);
        public JValue(short value) => Value = new JniArgumentValue(value);
        public JValue(int value) => Value = new JniArgumentValue(value);
        public JValue(long value) => Value = new JniArgumentValue(value);
        public JValue(float value) => Value = new JniArgumentValue(value);
        public JValue(double value) => Value = new JniArgumentValue(value);
        public JValue(IntPtr value) => Value = new JniArgumentValue(value);
        public JValue(IJavaObject value) => Value = new JniArgumentValue(value == null ? IntPtr.Zero : value.Handle);
    }

    public static class JNIEnv
    {
        private sealed class MethodId
        {
            public string Class;
            public string Member;
        }

        public static IntPtr NewString(string text) => JavaSide.HandleOf(text);

        /// <summary>
        /// The transfer argument is ignored here, so no reference is released, unlike Mono.Android,
        /// which deletes the handle when told to take it over.
        /// </summary>
        public static string GetString(IntPtr value, JniHandleOwnership transfer) => JavaSide.Target(value)?.ToString();

        /// <summary>
        /// Only string and array handles are dropped here, by this and DeleteGlobalRef alike;
        /// Mono.Android deletes any reference it is given.
        /// </summary>
        public static void DeleteLocalRef(IntPtr jobject) => JavaSide.Delete(jobject);

        public static void DeleteGlobalRef(IntPtr jobject) => JavaSide.Delete(jobject);

        /// <summary>
        /// Gives back the same handle, where Mono.Android makes a new global reference with a value
        /// of its own.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        public static IntPtr GetObjectClass(IntPtr jobject) => JavaSide.ClassHandle(JavaSide.ClassNameOf(JavaSide.Target(jobject)));

        public static string GetClassNameFromInstance(IntPtr jobject) => JavaSide.ClassNameOf(JavaSide.Target(jobject));

        /// <summary>
        /// The Java side keeps no class hierarchy: an object is taken to be an instance of the class it is asked about.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz) => obj != IntPtr.Zero;

        /// <summary>
        /// Never fails here: an unknown method only yields null or a default value when called,
        /// whereas Mono.Android throws NoSuchMethodError.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
            => JavaSide.NewHandle(new MethodId { Class = (JavaSide.Target(kls) as JavaClassRef)?.JniName, Member = name + "." + signature });

        public static IntPtr ToLocalJniHandle(IJavaObject value) => value == null ? IntPtr.Zero : value.Handle;

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null);

        public static unsafe void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms);

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null) is bool value && value;

        public static unsafe bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms) is bool value && value;

        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod) => Call(jobject, jmethod, null) is int value ? value : 0;

        public static unsafe int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => Call(jobject, jmethod, parms) is int value ? value : 0;

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) => (IntPtr)JavaSide.ToJni(Call(jobject, jmethod, null));

        public static unsafe IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) => (IntPtr)JavaSide.ToJni(Call(jobject, jmethod, parms));

        private static unsafe object Call(IntPtr jobject, IntPtr jmethod, JValue* parms)
        {
            var method = (MethodId)JavaSide.Target(jmethod);
            var target = JavaSide.Target(jobject);
            var args = JniSignature.Read(method.Member, (JniArgumentValue*)parms);
            return JavaSide.Invoke(target, method.Class, method.Member, args);
        }

        public static IntPtr NewArray(byte[] array) => JavaSide.HandleOf(array?.ToArray());

        public static IntPtr NewArray<T>(T[] array) => JavaSide.HandleOf(array?.ToArray());

        public static void CopyArray(IntPtr src, byte[] dest)
        {
            if (JavaSide.Target(src) is byte[] source)
                Array.Copy(source, dest, Math.Min(source.Length, dest.Length));
        }

        public static void CopyArray(byte[] src, IntPtr dest)
        {
            if (JavaSide.Target(dest) is byte[] target)
                Array.Copy(src, target, Math.Min(src.Length, target.Length));
        }

        public static Array GetArray(IntPtr array_ptr, JniHandleOwnership transfer, Type element_type)
        {
            if (!(JavaSide.Target(array_ptr) is Array source))
                return null;
            var result = Array.CreateInstance(element_type, source.Length);
            for (int i = 0; i < source.Length; i++)
                result.SetValue(JavaCollections.Element(source.GetValue(i), element_type), i);
            return result;
        }
    }
}
