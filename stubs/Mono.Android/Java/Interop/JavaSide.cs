// Stand-in for the Java VM behind Mono.Android: a table of handles, each naming one object on the Java side: a C# fake
// of a Java class, a Java string or array, or a managed peer that is its own Java object.
using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using Android.Runtime;

namespace Java.Interop
{
    /// <summary>
    /// Marks a C# fake of a Java class. Its public members carry the Java names, so that a JNI member call
    /// ("name.(signature)") reaches the member of that name; its constructors serve the Java constructors.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class JavaClassAttribute : Attribute
    {
        public JavaClassAttribute(string jniName) => JniName = jniName;

        public string JniName { get; }
    }

    public static class JavaSide
    {
        private sealed class Entry
        {
            public object Target;
            public WeakReference<IJavaPeerable> Peer;
        }

        private sealed class Boxed
        {
            public IntPtr Handle;
        }

        private static readonly ConcurrentDictionary<IntPtr, Entry> Entries = new ConcurrentDictionary<IntPtr, Entry>();
        private static readonly ConditionalWeakTable<object, Boxed> HandlesOfTargets = new ConditionalWeakTable<object, Boxed>();
        private static readonly ConcurrentDictionary<string, Type> FakeClasses = new ConcurrentDictionary<string, Type>();
        private static readonly ConcurrentDictionary<string, IntPtr> ClassHandles = new ConcurrentDictionary<string, IntPtr>();
        private static readonly ConcurrentDictionary<string, object> StaticValues = new ConcurrentDictionary<string, object>();
        private static long LastHandle = 0x1000;

        static JavaSide() => RegisterClasses(typeof(JavaSide).Assembly);

        /// <summary>
        /// Makes the fakes of an assembly (classes marked [JavaClass]) the Java classes of their JNI names.
        /// </summary>
        public static void RegisterClasses(Assembly assembly)
        {
            foreach (var type in assembly.GetTypes())
                if (type.GetCustomAttribute<JavaClassAttribute>() is JavaClassAttribute java)
                    FakeClasses[java.JniName] = type;
        }

        /// <summary>
        /// The handle of a Java-side object; one object has one handle. Strings and arrays are values and get a new
        /// handle each time.
        /// </summary>
        public static IntPtr HandleOf(object target)
        {
            if (target == null)
                return IntPtr.Zero;
            if (target is IJavaObject peer && peer.Handle != IntPtr.Zero)
                return peer.Handle;
            if (target is string || target is Array)
                return NewHandle(target);
            lock (HandlesOfTargets)
            {
                if (!HandlesOfTargets.TryGetValue(target, out var boxed))
                    HandlesOfTargets.Add(target, boxed = new Boxed { Handle = NewHandle(target) });
                return boxed.Handle;
            }
        }

        /// <summary>
        /// The Java-side object behind a handle.
        /// </summary>
        public static object Target(IntPtr handle)
            => handle != IntPtr.Zero && Entries.TryGetValue(handle, out var entry) ? entry.Target : null;

        internal static IntPtr NewHandle(object target)
        {
            var handle = new IntPtr(System.Threading.Interlocked.Increment(ref LastHandle));
            Entries[handle] = new Entry { Target = target };
            return handle;
        }

        internal static IJavaPeerable Peer(IntPtr handle)
            => Entries.TryGetValue(handle, out var entry) && entry.Peer != null && entry.Peer.TryGetTarget(out var peer) ? peer : null;

        /// <summary>
        /// Binds a managed peer to a handle. A handle with no Java-side object yet (a managed subclass being made)
        /// gets the peer itself as its Java object.
        /// </summary>
        internal static void Bind(IntPtr handle, IJavaPeerable peer)
        {
            var entry = Entries.GetOrAdd(handle, _ => new Entry());
            lock (entry)
            {
                entry.Target ??= peer;
                if (entry.Peer == null || !entry.Peer.TryGetTarget(out _))
                    entry.Peer = new WeakReference<IJavaPeerable>(peer);
                if (ReferenceEquals(entry.Target, peer))
                    lock (HandlesOfTargets)
                        HandlesOfTargets.AddOrUpdate(peer, new Boxed { Handle = handle });
            }
        }

        internal static void Unbind(IntPtr handle, IJavaPeerable peer)
        {
            if (Entries.TryGetValue(handle, out var entry) && entry.Peer != null && entry.Peer.TryGetTarget(out var bound) && ReferenceEquals(bound, peer))
                entry.Peer = null;
        }

        internal static void Delete(IntPtr handle)
        {
            if (Entries.TryGetValue(handle, out var entry) && (entry.Target is string || entry.Target is Array))
                Entries.TryRemove(handle, out _);
        }

        /// <summary>
        /// The managed peer of a handle: the one bound to it, else a new wrapper of the binding type that fits the
        /// Java-side object (an interface's Invoker, an abstract class's Invoker).
        /// </summary>
        internal static object GetPeer(IntPtr handle, Type type)
        {
            if (handle == IntPtr.Zero)
                return null;
            var peer = Peer(handle);
            if (peer != null && type.IsInstanceOfType(peer))
                return peer;
            var target = Target(handle);
            if (type.IsInstanceOfType(target))
                return target;
            var wrapperType = WrapperType(target, type);
            var wrapper = Activator.CreateInstance(wrapperType, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null,
                new object[] { handle, JniHandleOwnership.DoNotTransfer }, null);
            return wrapper;
        }

        private static Type WrapperType(object target, Type type)
        {
            var jniName = ClassNameOf(target);
            if (jniName != null)
            {
                var bound = BoundTypes(jniName).Where(type.IsAssignableFrom).OrderBy(t => t.IsAbstract || t.IsInterface).FirstOrDefault();
                if (bound != null)
                    type = bound;
            }
            if (type.IsInterface || type.IsAbstract)
            {
                var invokerName = type.FullName + "Invoker";
                type = type.Assembly.GetType(invokerName) ?? type.Assembly.GetType(type.Namespace + "." + type.Name + "Invoker");
                if (type == null)
                    throw new InvalidCastException("No invoker for " + invokerName);
            }
            return type;
        }

        private static string RegisteredName(Type type)
            => type.GetCustomAttributes(typeof(RegisterAttribute), false).Cast<RegisterAttribute>().FirstOrDefault()?.Name;

        /// <summary>
        /// The managed types bound to a Java class, in every loaded assembly that binds Java (as Mono.Android's type map).
        /// </summary>
        private static IEnumerable<Type> BoundTypes(string jniName)
        {
            var assemblies = AppDomain.CurrentDomain.GetAssemblies();
            lock (TypeMapLock)
            {
                if (TypeMapAssemblies != assemblies.Length)
                {
                    var self = typeof(JavaSide).Assembly;
                    TypeMap = assemblies.Where(a => a == self || a.GetReferencedAssemblies().Any(r => r.Name == self.GetName().Name))
                        .SelectMany(a => a.GetTypes()).Where(t => t.IsDefined(typeof(RegisterAttribute), false))
                        .ToLookup(RegisteredName);
                    TypeMapAssemblies = assemblies.Length;
                }
                return TypeMap[jniName];
            }
        }

        private static readonly object TypeMapLock = new object();
        private static ILookup<string, Type> TypeMap;
        private static int TypeMapAssemblies;

        /// <summary>
        /// The JNI class name of a Java-side object.
        /// </summary>
        public static string ClassNameOf(object target)
        {
            switch (target)
            {
                case null:
                    return null;
                case string _:
                    return "java/lang/String";
                case JavaEnumConstant constant:
                    return constant.JniClass;
                case JavaException exception:
                    return exception.JniClass;
                case IJavaPeerable peer:
                    return RegisteredName(peer.GetType()) ?? "java/lang/Object";
                default:
                    return target.GetType().GetCustomAttribute<JavaClassAttribute>()?.JniName ?? "java/lang/Object";
            }
        }

        internal static IntPtr ClassHandle(string jniName)
            => ClassHandles.GetOrAdd(jniName, name => NewHandle(new JavaClassRef(name)));

        internal static Type FakeClass(string jniName) => FakeClasses.TryGetValue(jniName, out var type) ? type : null;

        /// <summary>
        /// A Java `new`: the fake class of that name built with the arguments, else an object of no behaviour.
        /// </summary>
        internal static object Construct(string jniName, string signature, object[] rawArgs)
        {
            var fake = FakeClass(jniName);
            if (fake == null)
                return new JavaClassRef(jniName);
            var parameters = JniSignature.Parameters(signature);
            foreach (var ctor in fake.GetConstructors())
                if (Fits(ctor.GetParameters(), parameters))
                    return Run(() => ctor.Invoke(Convert(ctor.GetParameters(), rawArgs)));
            throw new MissingMethodException(jniName, "<init>" + signature);
        }

        /// <summary>
        /// A call of a Java member on an object, or on a class (target null, jniClass named).
        /// </summary>
        internal static object Invoke(object target, string jniClass, string encodedMember, object[] rawArgs)
        {
            var dot = encodedMember.IndexOf('.');
            var name = encodedMember.Substring(0, dot);
            var signature = encodedMember.Substring(dot + 1);
            var parameters = JniSignature.Parameters(signature);
            var isStatic = target == null;
            var type = isStatic ? FakeClass(jniClass) : target.GetType();
            if (type == null || (!isStatic && (target is IJavaPeerable || target is JavaClassRef)))
                return null;
            var flags = BindingFlags.Public | (isStatic ? BindingFlags.Static : BindingFlags.Instance);
            foreach (var method in type.GetMethods(flags))
                if (method.Name == name && Fits(method.GetParameters(), parameters))
                    return Run(() => method.Invoke(target, Convert(method.GetParameters(), rawArgs)));
            if (name == "toString" && parameters.Length == 0 && !isStatic)
                return target.ToString();
            if (name == "hashCode" && parameters.Length == 0 && !isStatic)
                return target.GetHashCode();
            if (name == "equals" && parameters.Length == 1 && !isStatic)
                return Equals(target, Target((IntPtr)rawArgs[0]));
            return null;
        }

        /// <summary>
        /// A call that the Java side makes on one of its objects: a fake's member of that name, or the method of a
        /// managed peer (a managed object that is its own Java object) that is bound to that Java method. Arguments
        /// and result are Java-side objects (fakes, strings, arrays, boxed primitives, peers).
        /// </summary>
        public static object Call(object target, string encodedMember, params object[] args)
        {
            var rawArgs = args.Select(ToJni).ToArray();
            if (!(target is IJavaPeerable peer))
                return Invoke(target, ClassNameOf(target), encodedMember, rawArgs);
            var dot = encodedMember.IndexOf('.');
            var method = PeerMethod(peer.GetType(), encodedMember.Substring(0, dot), encodedMember.Substring(dot + 1));
            if (method == null)
                throw new MissingMethodException(peer.GetType().FullName, encodedMember);
            var result = Run(() => method.Invoke(peer, Convert(method.GetParameters(), rawArgs)));
            return result is IJavaObject java ? Target(java.Handle) : result;
        }

        private static readonly ConcurrentDictionary<(Type, string), MethodInfo> PeerMethods = new ConcurrentDictionary<(Type, string), MethodInfo>();

        /// <summary>
        /// The managed method that a Java method reaches on a peer: the one its binding registers for that name and
        /// signature (on the peer's class, a base class or an interface), else the one named as C# names it.
        /// </summary>
        private static MethodInfo PeerMethod(Type type, string name, string signature)
            => PeerMethods.GetOrAdd((type, name + "." + signature), _ =>
            {
                var flags = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.DeclaredOnly;
                for (var t = type; t != null; t = t.BaseType)
                    foreach (var method in t.GetMethods(flags).Concat(t.GetInterfaces().SelectMany(i => i.GetMethods())))
                        if (method.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute register && register.Name == name && register.Signature == signature)
                            return method;
                var csName = char.ToUpperInvariant(name[0]) + name.Substring(1);
                var count = JniSignature.Parameters(signature).Length;
                return type.GetMethods().FirstOrDefault(m => m.Name == csName && m.GetParameters().Length == count);
            });

        /// <summary>
        /// Runs a reflected member; what it throws reaches the caller as itself, a Java-side exception as the managed
        /// peer of its Java class (as a Java exception does through JNI).
        /// </summary>
        private static object Run(Func<object> member)
        {
            try
            {
                return member();
            }
            catch (TargetInvocationException e) when (e.InnerException != null)
            {
                if (e.InnerException is JavaException java)
                    throw (System.Exception)GetPeer(HandleOf(java), typeof(Java.Lang.Throwable));
                System.Runtime.ExceptionServices.ExceptionDispatchInfo.Capture(e.InnerException).Throw();
                throw;
            }
        }

        /// <summary>
        /// A constant of a Java enum, the same object as its static field gives.
        /// </summary>
        public static object EnumConstant(string jniClass, string name)
            => StaticValues.GetOrAdd(jniClass + "." + name, _ => new JavaEnumConstant(jniClass, name));

        /// <summary>
        /// A Java field of an object, or a static one of a class. An unknown static field whose type is its own class
        /// is an enum constant: one stable object of that name.
        /// </summary>
        internal static object GetField(object target, string jniClass, string encodedMember)
        {
            var dot = encodedMember.IndexOf('.');
            var name = encodedMember.Substring(0, dot);
            var fieldType = encodedMember.Substring(dot + 1);
            var type = target == null ? FakeClass(jniClass) : target.GetType();
            var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            if (type != null && !(target is IJavaPeerable))
            {
                if (type.GetField(name, flags) is FieldInfo field)
                    return field.GetValue(target);
                if (type.GetProperty(name, flags) is PropertyInfo property)
                    return property.GetValue(target);
            }
            if (target == null)
            {
                if (StaticValues.TryGetValue(jniClass + "." + name, out var value))
                    return value;
                if (fieldType == "L" + jniClass + ";")
                    return EnumConstant(jniClass, name);
            }
            else if (target is IJavaPeerable && StaticValues.TryGetValue(HandleOf(target) + "." + name, out var own))
                return own;
            return null;
        }

        internal static void SetField(object target, string jniClass, string encodedMember, object value)
        {
            var name = encodedMember.Substring(0, encodedMember.IndexOf('.'));
            var type = target == null ? FakeClass(jniClass) : target.GetType();
            var flags = BindingFlags.Public | (target == null ? BindingFlags.Static : BindingFlags.Instance);
            if (type != null && !(target is IJavaPeerable))
            {
                if (type.GetField(name, flags) is FieldInfo field)
                {
                    field.SetValue(target, ConvertTo(field.FieldType, value));
                    return;
                }
                if (type.GetProperty(name, flags) is PropertyInfo property)
                {
                    property.SetValue(target, ConvertTo(property.PropertyType, value));
                    return;
                }
            }
            // A field with no fake behind it keeps its value on the Java side all the same.
            StaticValues[(target == null ? jniClass : HandleOf(target).ToString()) + "." + name] = value is IntPtr handle ? Target(handle) : value;
        }

        private static bool Fits(ParameterInfo[] parameters, string[] jni)
        {
            if (parameters.Length != jni.Length)
                return false;
            for (int i = 0; i < jni.Length; i++)
                if (!JniSignature.Fits(parameters[i].ParameterType, jni[i]))
                    return false;
            return true;
        }

        private static object[] Convert(ParameterInfo[] parameters, object[] rawArgs)
            => parameters.Select((p, i) => ConvertTo(p.ParameterType, rawArgs[i])).ToArray();

        /// <summary>
        /// A JNI value (a primitive, or a handle for a reference) as the C# type a fake asks for.
        /// </summary>
        internal static object ConvertTo(Type type, object raw)
        {
            if (!(raw is IntPtr handle) || type == typeof(IntPtr))
                return raw;
            if (handle == IntPtr.Zero)
                return null;
            var target = Target(handle);
            if (type.IsInstanceOfType(target))
                return target;
            if (typeof(IJavaPeerable).IsAssignableFrom(type) || type.IsInterface && typeof(IJavaObject).IsAssignableFrom(type))
                return GetPeer(handle, type);
            if (target is IEnumerable && CollectionWrapper(type, target) is Type wrapper)
                return wrapper.GetMethod("FromJniHandle").Invoke(null, new object[] { handle, JniHandleOwnership.DoNotTransfer });
            return target;
        }

        /// <summary>
        /// The wrapper that hands a Java array, list, set or map to managed code as the collection type asked for.
        /// </summary>
        private static Type CollectionWrapper(Type type, object target)
        {
            if (type.IsArray)
                return typeof(JavaArray<>).MakeGenericType(type.GetElementType());
            if (!type.IsGenericType)
                return type == typeof(IDictionary) ? typeof(JavaDictionary) : type == typeof(IList) ? typeof(JavaList) : type == typeof(ICollection) ? typeof(JavaSet) : null;
            var definition = type.GetGenericTypeDefinition();
            var arguments = type.GetGenericArguments();
            if (definition == typeof(IDictionary<,>))
                return typeof(JavaDictionary<,>).MakeGenericType(arguments);
            if (definition == typeof(ICollection<>) && !(target is IList))
                return typeof(JavaSet<>).MakeGenericType(arguments);
            if (definition == typeof(IList<>) || definition == typeof(ICollection<>) || definition == typeof(IEnumerable<>))
                return typeof(JavaList<>).MakeGenericType(arguments);
            return null;
        }

        /// <summary>
        /// A fake's result as a JNI value: references become handles.
        /// </summary>
        internal static object ToJni(object result)
        {
            switch (result)
            {
                case null:
                    return IntPtr.Zero;
                case bool _:
                case sbyte _:
                case byte _:
                case char _:
                case short _:
                case int _:
                case long _:
                case float _:
                case double _:
                    return result;
                case Enum e:
                    return System.Convert.ToInt32(e);
                default:
                    return HandleOf(result);
            }
        }
    }

    /// <summary>
    /// A Java class as an object (what class_ref and GetObjectClass name), or an object of a class with no fake.
    /// </summary>
    internal sealed class JavaClassRef
    {
        public JavaClassRef(string jniName) => JniName = jniName;

        public string JniName { get; }

        public override string ToString() => JniName.Replace('/', '.');
    }

    /// <summary>
    /// A constant of a Java enum that no fake defines: its toString and name() are its Java name.
    /// </summary>
    public sealed class JavaEnumConstant
    {
        public JavaEnumConstant(string jniClass, string name)
        {
            JniClass = jniClass;
            Name = name;
        }

        public string JniClass { get; }

        public string Name { get; }

        public string name() => Name;

        public override string ToString() => Name;
    }

    /// <summary>
    /// An exception of the Java side, of a Java class: thrown by a fake, or handed to a Java error callback.
    /// </summary>
    public class JavaException : System.Exception
    {
        public JavaException(string jniClass, string message) : base(message) => JniClass = jniClass;

        public string JniClass { get; }

        public string getMessage() => Message;

        public override string ToString() => JniClass.Replace('/', '.') + ": " + Message;
    }

    internal static class JniSignature
    {
        /// <summary>
        /// The parameter descriptors of a JNI method signature, "(ILjava/lang/String;[B)V" giving I, Ljava/lang/String;, [B.
        /// </summary>
        public static string[] Parameters(string signature)
        {
            var list = new List<string>();
            int i = signature.IndexOf('(') + 1;
            while (i > 0 && i < signature.Length && signature[i] != ')')
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                if (signature[i] == 'L')
                    i = signature.IndexOf(';', i);
                i++;
                list.Add(signature.Substring(start, i - start));
            }
            return list.ToArray();
        }

        public static bool Fits(Type type, string descriptor)
        {
            switch (descriptor[0])
            {
                case 'Z': return type == typeof(bool);
                case 'B': return type == typeof(sbyte) || type == typeof(byte);
                case 'C': return type == typeof(char);
                case 'S': return type == typeof(short);
                case 'I': return type == typeof(int) || type.IsEnum;
                case 'J': return type == typeof(long);
                case 'F': return type == typeof(float);
                case 'D': return type == typeof(double);
                default:
                    if (descriptor == "Ljava/lang/String;")
                        return type == typeof(string) || type == typeof(object);
                    return !type.IsValueType || type == typeof(IntPtr);
            }
        }

        /// <summary>
        /// The arguments behind a JniArgumentValue pointer, read as the signature says.
        /// </summary>
        public static unsafe object[] Read(string signature, JniArgumentValue* args)
        {
            var parameters = Parameters(signature);
            var values = new object[parameters.Length];
            for (int i = 0; i < parameters.Length; i++)
                values[i] = args[i].As(parameters[i][0]);
            return values;
        }
    }
}
