// Stand-in for Mono.Android's Java.Lang Enum, Class and JavaSystem.
using System;
using Android.Runtime;

namespace Java.Lang
{
    [Register("java/lang/Enum", DoNotGenerateAcw = true)]
    public abstract class Enum : Object
    {
        protected Enum(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer) { }
    }

    [Register("java/lang/Class", DoNotGenerateAcw = true)]
    public sealed class Class : Object
    {
        private Class(Type type) => Type = type;

        /// <summary>
        /// The managed type a Java class stands for (a service or activity class handed to the system).
        /// </summary>
        public Type Type { get; }

        public static Class FromType(Type type) => new Class(type);

        public override string ToString() => "class " + Type.FullName;
    }

    public static class JavaSystem
    {
        /// <summary>
        /// The process ends, as the app's own process does on a phone.
        /// </summary>
        public static void Exit(int status) => Environment.Exit(status);
    }
}
