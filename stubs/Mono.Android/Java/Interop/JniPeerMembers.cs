// Stand-in for Java.Interop's JniPeerMembers: the members of one bound Java class, reached by their JNI names
// ("name.(signature)"), go to the C# fake of that class on the Java side; a member with no fake answers its default.
using System;
using System.Linq;
using Android.Runtime;

namespace Java.Interop
{
    public class JniPeerMembers
    {
        public JniPeerMembers(string jniPeerTypeName, Type managedPeerType)
        {
            JniPeerType = new JniType(jniPeerTypeName);
            ManagedPeerType = managedPeerType;
            InstanceMethods = new JniInstanceMethods(this);
            StaticMethods = new JniStaticMethods(this);
            InstanceFields = new JniInstanceFields(this);
            StaticFields = new JniStaticFields(this);
        }

        public JniType JniPeerType { get; }

        public Type ManagedPeerType { get; }

        public JniInstanceMethods InstanceMethods { get; }

        public JniStaticMethods StaticMethods { get; }

        public JniInstanceFields InstanceFields { get; }

        public JniStaticFields StaticFields { get; }

        private static object Target(IJavaPeerable self) => JavaSide.Target(self.PeerReference.Handle);

        private static JniObjectReference Reference(object result) => new JniObjectReference((IntPtr)JavaSide.ToJni(result));

        private static T Value<T>(object result) => result == null ? default : (T)Convert.ChangeType(JavaSide.ToJni(result), typeof(T));

        public sealed class JniInstanceMethods
        {
            private readonly JniPeerMembers Members;

            internal JniInstanceMethods(JniPeerMembers members) => Members = members;

            /// <summary>
            /// A bound class makes its Java object here (its fake, built with the arguments); a managed subclass gets
            /// a handle that its peer becomes the Java object of.
            /// </summary>
            public unsafe JniObjectReference StartCreateInstance(string constructorSignature, Type declaringType, JniArgumentValue* parameters)
            {
                var register = declaringType.GetCustomAttributes(typeof(RegisterAttribute), false).Cast<RegisterAttribute>().FirstOrDefault();
                if (register == null || !register.DoNotGenerateAcw)
                    return new JniObjectReference(JavaSide.NewHandle(null));
                var java = JavaSide.Construct(register.Name, constructorSignature, JniSignature.Read(constructorSignature, parameters));
                return new JniObjectReference(JavaSide.NewHandle(java));
            }

            /// <summary>
            /// The empty body runs no Java constructor in this stub. In Java.Interop, this call
            /// completes the construction begun by StartCreateInstance: when that step only
            /// allocated the object, this call then invokes the Java constructor on it.
            /// </summary>
            public unsafe void FinishCreateInstance(string constructorSignature, IJavaPeerable self, JniArgumentValue* parameters)
            {
            }

            private unsafe object Call(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => JavaSide.Invoke(Target(self), Members.JniPeerType.Name, encodedMember, JniSignature.Read(encodedMember, parameters));

            public unsafe void InvokeVirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Call(encodedMember, self, parameters);

            public unsafe bool InvokeVirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<bool>(Call(encodedMember, self, parameters));

            public unsafe sbyte InvokeVirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<sbyte>(Call(encodedMember, self, parameters));

            public unsafe char InvokeVirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<char>(Call(encodedMember, self, parameters));

            public unsafe short InvokeVirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<short>(Call(encodedMember, self, parameters));

            public unsafe int InvokeVirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<int>(Call(encodedMember, self, parameters));

            public unsafe long InvokeVirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<long>(Call(encodedMember, self, parameters));

            public unsafe float InvokeVirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<float>(Call(encodedMember, self, parameters));

            public unsafe double InvokeVirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<double>(Call(encodedMember, self, parameters));

            public unsafe JniObjectReference InvokeVirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Reference(Call(encodedMember, self, parameters));

            public unsafe void InvokeAbstractVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Call(encodedMember, self, parameters);

            public unsafe bool InvokeAbstractBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<bool>(Call(encodedMember, self, parameters));

            public unsafe sbyte InvokeAbstractSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<sbyte>(Call(encodedMember, self, parameters));

            public unsafe char InvokeAbstractCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<char>(Call(encodedMember, self, parameters));

            public unsafe short InvokeAbstractInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<short>(Call(encodedMember, self, parameters));

            public unsafe int InvokeAbstractInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<int>(Call(encodedMember, self, parameters));

            public unsafe long InvokeAbstractInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<long>(Call(encodedMember, self, parameters));

            public unsafe float InvokeAbstractSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<float>(Call(encodedMember, self, parameters));

            public unsafe double InvokeAbstractDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<double>(Call(encodedMember, self, parameters));

            public unsafe JniObjectReference InvokeAbstractObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Reference(Call(encodedMember, self, parameters));

            /// <summary>
            /// Nonvirtual calls go through the same Call as the virtual and abstract ones, and
            /// nothing marks them as nonvirtual. In Java.Interop they use JNI's
            /// CallNonvirtual…Method functions, which run the declaring class's implementation and
            /// skip any override.
            /// </summary>
            public unsafe void InvokeNonvirtualVoidMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Call(encodedMember, self, parameters);

            public unsafe bool InvokeNonvirtualBooleanMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<bool>(Call(encodedMember, self, parameters));

            public unsafe sbyte InvokeNonvirtualSByteMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<sbyte>(Call(encodedMember, self, parameters));

            public unsafe char InvokeNonvirtualCharMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<char>(Call(encodedMember, self, parameters));

            public unsafe short InvokeNonvirtualInt16Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<short>(Call(encodedMember, self, parameters));

            public unsafe int InvokeNonvirtualInt32Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<int>(Call(encodedMember, self, parameters));

            public unsafe long InvokeNonvirtualInt64Method(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<long>(Call(encodedMember, self, parameters));

            public unsafe float InvokeNonvirtualSingleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<float>(Call(encodedMember, self, parameters));

            public unsafe double InvokeNonvirtualDoubleMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Value<double>(Call(encodedMember, self, parameters));

            public unsafe JniObjectReference InvokeNonvirtualObjectMethod(string encodedMember, IJavaPeerable self, JniArgumentValue* parameters)
                => Reference(Call(encodedMember, self, parameters));
        }

        public sealed class JniStaticMethods
        {
            private readonly JniPeerMembers Members;

            internal JniStaticMethods(JniPeerMembers members) => Members = members;

            private unsafe object Call(string encodedMember, JniArgumentValue* parameters)
                => JavaSide.Invoke(null, Members.JniPeerType.Name, encodedMember, JniSignature.Read(encodedMember, parameters));

            public unsafe void InvokeVoidMethod(string encodedMember, JniArgumentValue* parameters)
                => Call(encodedMember, parameters);

            public unsafe bool InvokeBooleanMethod(string encodedMember, JniArgumentValue* parameters)
                => Value<bool>(Call(encodedMember, parameters));

            public unsafe sbyte InvokeSByteMethod(string encodedMember, JniArgumentValue* parameters)
                => Value<sbyte>(Call(encodedMember, parameters));

            public unsafe char InvokeCharMethod(string encodedMember, JniArgumentValue* parameters)
                => Value<char>(Call(encodedMember, parameters));

            public unsafe short InvokeInt16Method(string encodedMember, JniArgumentValue* parameters)
                => Value<short>(Call(encodedMember, parameters));

            public unsafe int InvokeInt32Method(string encodedMember, JniArgumentValue* parameters)
                => Value<int>(Call(encodedMember, parameters));

            public unsafe long InvokeInt64Method(string encodedMember, JniArgumentValue* parameters)
                => Value<long>(Call(encodedMember, parameters));

            public unsafe float InvokeSingleMethod(string encodedMember, JniArgumentValue* parameters)
                => Value<float>(Call(encodedMember, parameters));

            public unsafe double InvokeDoubleMethod(string encodedMember, JniArgumentValue* parameters)
                => Value<double>(Call(encodedMember, parameters));

            public unsafe JniObjectReference InvokeObjectMethod(string encodedMember, JniArgumentValue* parameters)
                => Reference(Call(encodedMember, parameters));
        }

        public sealed class JniInstanceFields
        {
            private readonly JniPeerMembers Members;

            internal JniInstanceFields(JniPeerMembers members) => Members = members;

            public bool GetBooleanValue(string encodedMember, IJavaPeerable self)
                => Value<bool>(JavaSide.GetField(Target(self), Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, IJavaPeerable self, bool value)
                => JavaSide.SetField(Target(self), Members.JniPeerType.Name, encodedMember, value);

            public sbyte GetSByteValue(string encodedMember, IJavaPeerable self)
                => Value<sbyte>(JavaSide.GetField(Target(self), Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, IJavaPeerable self, sbyte value)
                => JavaSide.SetField(Target(self), Members.JniPeerType.Name, encodedMember, value);

            public char GetCharValue(string encodedMember, IJavaPeerable self)
                => Value<char>(JavaSide.GetField(Target(self), Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, IJavaPeerable self, char value)
                => JavaSide.SetField(Target(self), Members.JniPeerType.Name, encodedMember, value);

            public short GetInt16Value(string encodedMember, IJavaPeerable self)
                => Value<short>(JavaSide.GetField(Target(self), Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, IJavaPeerable self, short value)
                => JavaSide.SetField(Target(self), Members.JniPeerType.Name, encodedMember, value);

            public int GetInt32Value(string encodedMember, IJavaPeerable self)
                => Value<int>(JavaSide.GetField(Target(self), Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, IJavaPeerable self, int value)
                => JavaSide.SetField(Target(self), Members.JniPeerType.Name, encodedMember, value);

            public long GetInt64Value(string encodedMember, IJavaPeerable self)
                => Value<long>(JavaSide.GetField(Target(self), Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, IJavaPeerable self, long value)
                => JavaSide.SetField(Target(self), Members.JniPeerType.Name, encodedMember, value);

            public float GetSingleValue(string encodedMember, IJavaPeerable self)
                => Value<float>(JavaSide.GetField(Target(self), Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, IJavaPeerable self, float value)
                => JavaSide.SetField(Target(self), Members.JniPeerType.Name, encodedMember, value);

            public double GetDoubleValue(string encodedMember, IJavaPeerable self)
                => Value<double>(JavaSide.GetField(Target(self), Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, IJavaPeerable self, double value)
                => JavaSide.SetField(Target(self), Members.JniPeerType.Name, encodedMember, value);

            public JniObjectReference GetObjectValue(string encodedMember, IJavaPeerable self)
                => Reference(JavaSide.GetField(Target(self), Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, IJavaPeerable self, JniObjectReference value)
                => JavaSide.SetField(Target(self), Members.JniPeerType.Name, encodedMember, value.Handle);
        }

        public sealed class JniStaticFields
        {
            private readonly JniPeerMembers Members;

            internal JniStaticFields(JniPeerMembers members) => Members = members;

            public bool GetBooleanValue(string encodedMember)
                => Value<bool>(JavaSide.GetField(null, Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, bool value)
                => JavaSide.SetField(null, Members.JniPeerType.Name, encodedMember, value);

            public sbyte GetSByteValue(string encodedMember)
                => Value<sbyte>(JavaSide.GetField(null, Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, sbyte value)
                => JavaSide.SetField(null, Members.JniPeerType.Name, encodedMember, value);

            public char GetCharValue(string encodedMember)
                => Value<char>(JavaSide.GetField(null, Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, char value)
                => JavaSide.SetField(null, Members.JniPeerType.Name, encodedMember, value);

            public short GetInt16Value(string encodedMember)
                => Value<short>(JavaSide.GetField(null, Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, short value)
                => JavaSide.SetField(null, Members.JniPeerType.Name, encodedMember, value);

            public int GetInt32Value(string encodedMember)
                => Value<int>(JavaSide.GetField(null, Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, int value)
                => JavaSide.SetField(null, Members.JniPeerType.Name, encodedMember, value);

            public long GetInt64Value(string encodedMember)
                => Value<long>(JavaSide.GetField(null, Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, long value)
                => JavaSide.SetField(null, Members.JniPeerType.Name, encodedMember, value);

            public float GetSingleValue(string encodedMember)
                => Value<float>(JavaSide.GetField(null, Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, float value)
                => JavaSide.SetField(null, Members.JniPeerType.Name, encodedMember, value);

            public double GetDoubleValue(string encodedMember)
                => Value<double>(JavaSide.GetField(null, Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, double value)
                => JavaSide.SetField(null, Members.JniPeerType.Name, encodedMember, value);

            public JniObjectReference GetObjectValue(string encodedMember)
                => Reference(JavaSide.GetField(null, Members.JniPeerType.Name, encodedMember));

            public void SetValue(string encodedMember, JniObjectReference value)
                => JavaSide.SetField(null, Members.JniPeerType.Name, encodedMember, value.Handle);
        }
    }
}
