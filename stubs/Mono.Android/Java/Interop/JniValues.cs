// Stand-in for Java.Interop's value types: object references (handles of the Java side) and JNI argument values.
using System;
using System.Runtime.InteropServices;

namespace Java.Interop
{
    public enum JniObjectReferenceType
    {
        Invalid,
        Local,
        Global,
        WeakGlobal
    }

    public struct JniObjectReference
    {
        public JniObjectReference(IntPtr handle, JniObjectReferenceType type = JniObjectReferenceType.Invalid)
        {
            Handle = handle;
            // Java.Interop stores the type as passed, but this stub makes a zero handle Invalid
            // and turns a nonzero handle passed as Invalid into Local.
            Type = handle == IntPtr.Zero ? JniObjectReferenceType.Invalid : type == JniObjectReferenceType.Invalid ? JniObjectReferenceType.Local : type;
        }

        public IntPtr Handle { get; }

        public JniObjectReferenceType Type { get; }

        public bool IsValid => Handle != IntPtr.Zero;
    }

    /// <summary>
    /// One JNI argument: a union of the primitive kinds and a reference handle, read as the signature says.
    /// </summary>
    [StructLayout(LayoutKind.Explicit)]
    public struct JniArgumentValue
    {
        [FieldOffset(0)] private bool z;
        [FieldOffset(0)] private sbyte b;
        [FieldOffset(0)] private char c;
        [FieldOffset(0)] private short s;
        [FieldOffset(0)] private int i;
        [FieldOffset(0)] private long j;
        [FieldOffset(0)] private float f;
        [FieldOffset(0)] private double d;
        [FieldOffset(0)] private IntPtr l;

        public JniArgumentValue(bool value) : this() => z = value;
        public JniArgumentValue(sbyte value) : this() => b = value;
        public JniArgumentValue(char value) : this() => c = value;
        public JniArgumentValue(short value) : this() => s = value;
        public JniArgumentValue(int value) : this() => i = value;
        public JniArgumentValue(long value) : this() => j = value;
        public JniArgumentValue(float value) : this() => f = value;
        public JniArgumentValue(double value) : this() => d = value;
        public JniArgumentValue(IntPtr value) : this() => l = value;
        public JniArgumentValue(JniObjectReference value) : this() => l = value.Handle;

        internal object As(char kind)
        {
            switch (kind)
            {
                case 'Z': return z;
                case 'B': return b;
                case 'C': return c;
                case 'S': return s;
                case 'I': return i;
                case 'J': return j;
                case 'F': return f;
                case 'D': return d;
                default: return l;
            }
        }
    }

    /// <summary>
    /// Java.Interop's IJavaPeerable is also IDisposable and has more members, while this stub has
    /// only these two properties.
    /// </summary>
    public interface IJavaPeerable
    {
        JniObjectReference PeerReference { get; }

        JniPeerMembers JniPeerMembers { get; }
    }

    public sealed class JniType
    {
        internal JniType(string name)
        {
            Name = name;
            PeerReference = new JniObjectReference(JavaSide.ClassHandle(name), JniObjectReferenceType.Global);
        }

        public string Name { get; }

        public JniObjectReference PeerReference { get; }
    }
}
