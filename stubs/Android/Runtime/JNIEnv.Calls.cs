// Stand-in for Mono.Android's Android.Runtime.JNIEnv: object creation and method calls, run on the Java side's replacement classes.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;

namespace Android.Runtime
{
    public static unsafe partial class JNIEnv
    {
        /// <summary>
        /// Unlike Mono.Android, which calls into the Java VM through JNI, these calls run the
        /// method by reflection on managed replacement classes; a zero jclass makes the call
        /// virtual, any other jclass makes it nonvirtual.
        /// </summary>
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod) { Invoke(jobject, IntPtr.Zero, jmethod, null); }
        public static void CallVoidMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { Invoke(jobject, IntPtr.Zero, jmethod, parms); }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { Invoke(jobject, jclass, jmethod, null); }
        public static void CallNonvirtualVoidMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { Invoke(jobject, jclass, jmethod, parms); }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod) { return (bool)Invoke(jobject, IntPtr.Zero, jmethod, null); }
        public static bool CallBooleanMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return (bool)Invoke(jobject, IntPtr.Zero, jmethod, parms); }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (bool)Invoke(jobject, jclass, jmethod, null); }
        public static bool CallNonvirtualBooleanMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (bool)Invoke(jobject, jclass, jmethod, parms); }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod) { return (int)Invoke(jobject, IntPtr.Zero, jmethod, null); }
        public static int CallIntMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return (int)Invoke(jobject, IntPtr.Zero, jmethod, parms); }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (int)Invoke(jobject, jclass, jmethod, null); }
        public static int CallNonvirtualIntMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (int)Invoke(jobject, jclass, jmethod, parms); }
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod) { return (float)Invoke(jobject, IntPtr.Zero, jmethod, null); }
        public static float CallFloatMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return (float)Invoke(jobject, IntPtr.Zero, jmethod, parms); }
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return (float)Invoke(jobject, jclass, jmethod, null); }
        public static float CallNonvirtualFloatMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return (float)Invoke(jobject, jclass, jmethod, parms); }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod) { return NewObject(Invoke(jobject, IntPtr.Zero, jmethod, null)); }
        public static IntPtr CallObjectMethod(IntPtr jobject, IntPtr jmethod, JValue* parms) { return NewObject(Invoke(jobject, IntPtr.Zero, jmethod, parms)); }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod) { return NewObject(Invoke(jobject, jclass, jmethod, null)); }
        public static IntPtr CallNonvirtualObjectMethod(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) { return NewObject(Invoke(jobject, jclass, jmethod, parms)); }

        /// <summary>
        /// The signature is ignored, and the object made is of the nearest registered base whose
        /// replacement class exists, not of a Java class generated for the managed type itself.
        /// </summary>
        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
        {
            for (var t = type; t != null; t = t.BaseType)
                if (t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute reg && JavaType(reg.Name) != null)
                    return StartCreateInstance(FindClass(reg.Name), IntPtr.Zero, constructorParameters);
            throw new TypeLoadException("No Java class for " + type);
        }

        // Allocates the replacement of the Java class; FinishCreateInstance runs its constructor.
        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
            var name = GetClassName(jclass);
            return NewObject(RuntimeHelpers.GetUninitializedObject(JavaType(name) ?? throw new TypeLoadException("java.lang.NoClassDefFoundError: " + name)));
        }

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
            var java = GetJavaObject(instance);
            JavaMethod(java.GetType(), "<init>", jniCtorSignature).Invoke(java, BindingFlags.DoNotWrapExceptions, null, Arguments(jniCtorSignature, constructorParameters), null);
        }

        /// <summary>
        /// Only the constructor id's signature is used here; jclass is ignored.
        /// </summary>
        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
            => FinishCreateInstance(instance, ((MethodId)GetJavaObject(constructorId)).Signature, constructorParameters);

        static object Invoke(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms)
        {
            var m = (MethodId)GetJavaObject(jmethod);
            var java = GetJavaObject(jobject) ?? throw new NullReferenceException("java.lang.NullPointerException: " + m.Name);
            var args = Arguments(m.Signature, parms);
            return jclass == IntPtr.Zero ? CallJavaMethod(java, m.Name, m.Signature, args) : RunJavaMethod(java, m.Name, m.Signature, args);
        }

        // A virtual call as the Java side makes it: to the managed peer's override through the binding's
        // connector when the peer's type overrides the registered method, else to the replacement's own method.
        public static object CallJavaMethod(object java, string name, string signature, params object[] args)
        {
            var peer = java == null ? null : GetPeerObject(NewObject(java));
            var handler = peer == null ? null : Connector(peer.GetType(), name, signature);
            if (handler == null)
                return RunJavaMethod(java, name, signature, args);
            // Reference arguments reach the connector as handles, and strings go through
            // NewString; a returned reference handle is turned back into its object and its local
            // reference dropped.
            var types = Descriptors(signature);
            var jni = new object[args.Length + 2];
            jni[0] = IntPtr.Zero;
            jni[1] = peer.Handle;
            for (int i = 0; i < args.Length; i++)
                jni[i + 2] = types[i][0] != 'L' ? args[i] : args[i] is string s ? NewString(s) : NewObject(args[i]);
            var result = handler.Method.Invoke(handler.Target, BindingFlags.DoNotWrapExceptions, null, jni, null);
            if (signature[signature.IndexOf(')') + 1] != 'L')
                return result;
            var o = GetJavaObject((IntPtr)result);
            DeleteLocalRef((IntPtr)result);
            return o;
        }

        // Runs the replacement's method of that Java name and signature (a nonvirtual call).
        static object RunJavaMethod(object java, string name, string signature, object[] args)
        {
            if (java == null)
                throw new NullReferenceException("java.lang.NullPointerException: " + name);
            var m = JavaMethod(java.GetType(), name, signature);
            var ps = m.GetParameters();
            for (int i = 0; i < args.Length; i++)
                if (ps[i].ParameterType == typeof(string) && args[i] != null && !(args[i] is string))
                    args[i] = args[i].ToString();
            return m.Invoke(java, BindingFlags.DoNotWrapExceptions, null, args, null);
        }

        // The connector delegate of the registered method that the type overrides, or null: only a
        // managed type (no DoNotGenerateAcw binding or invoker) is reached from the Java side.
        static Delegate Connector(Type type, string name, string signature)
        {
            var key = (type, name, signature);
            lock (gate)
                if (connectors.TryGetValue(key, out var known))
                    return known;
            const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
            Delegate handler = null;
            var t = type;
            MethodInfo m = null;
            while (t != null && (m = t.GetMethods(flags).FirstOrDefault(x => x.GetCustomAttribute<RegisterAttribute>() is RegisterAttribute r && r.Name == name && r.Signature == signature)) == null)
                t = t.BaseType;
            for (var d = type; m != null && d != t; d = d.BaseType)
                if (d.GetMethods(flags).Any(x => x.GetBaseDefinition() == m.GetBaseDefinition()))
                {
                    if (d.GetCustomAttribute<RegisterAttribute>(false)?.DoNotGenerateAcw != true)
                        handler = (Delegate)t.GetMethod(m.GetCustomAttribute<RegisterAttribute>().Connector, BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(null, null);
                    break;
                }
            lock (gate)
                connectors[key] = handler;
            return handler;
        }

        // The replacement's constructor or method whose parameters give the signature's argument types.
        static MethodBase JavaMethod(Type type, string name, string signature)
        {
            var key = (type, name, signature);
            lock (gate)
                if (javaMethods.TryGetValue(key, out var known))
                    return known;
            var types = Descriptors(signature);
            var candidates = name == "<init>" ? type.GetConstructors() : type.GetMethods().Where(m => m.Name == name).Cast<MethodBase>();
            var found = candidates.FirstOrDefault(m => Fits(m.GetParameters(), types))
                ?? throw new MissingMethodException("java.lang.NoSuchMethodError: " + GetJniName(type) + "." + name + signature);
            lock (gate)
                javaMethods[key] = found;
            return found;
        }

        static bool Fits(ParameterInfo[] ps, List<string> types) => ps.Length == types.Count
            && ps.Select((p, i) => Descriptor(p.ParameterType) == types[i] || p.ParameterType == typeof(string) && types[i] == "Ljava/lang/CharSequence;").All(b => b);

        static string Descriptor(Type t) => t == typeof(bool) ? "Z" : t == typeof(int) ? "I" : t == typeof(long) ? "J" : t == typeof(float) ? "F"
            : t == typeof(double) ? "D" : t == typeof(string) ? "Ljava/lang/String;" : "L" + GetJniName(t) + ";";

        static List<string> Descriptors(string signature)
        {
            var list = new List<string>();
            for (int i = 1; signature[i] != ')';)
            {
                int start = i;
                while (signature[i] == '[')
                    i++;
                i = signature[i] == 'L' ? signature.IndexOf(';', i) + 1 : i + 1;
                list.Add(signature.Substring(start, i - start));
            }
            return list;
        }

        static object[] Arguments(string signature, JValue* parms)
        {
            var types = Descriptors(signature);
            var args = new object[types.Count];
            for (int i = 0; i < args.Length; i++)
                args[i] = types[i][0] switch
                {
                    'Z' => parms[i].Z,
                    'I' => parms[i].I,
                    'J' => parms[i].J,
                    'F' => parms[i].F,
                    'D' => parms[i].D,
                    _ => GetJavaObject(parms[i].L),
                };
            return args;
        }

        static string JavaClassOf(object java) => java is string ? "java/lang/String" : GetJniName(java.GetType());

        static bool IsJavaInstance(object java, string className) => JavaClassOf(java) == className;

        // The Java side's classes: classes that are no IJavaObject, carrying [Register] with their Java
        // name, in the assemblies named *.Java beside the app (as a binding embeds its jar).
        static Type JavaType(string name)
        {
            lock (gate)
            {
                if (javaTypes == null)
                {
                    javaTypes = new Dictionary<string, Type>();
                    foreach (var file in Directory.GetFiles(AppContext.BaseDirectory, "*.Java.dll"))
                        foreach (var t in Assembly.Load(Path.GetFileNameWithoutExtension(file)).GetTypes())
                            if (!typeof(IJavaObject).IsAssignableFrom(t) && t.GetCustomAttribute<RegisterAttribute>(false) is RegisterAttribute reg)
                                javaTypes[reg.Name] = t;
                }
                return javaTypes.TryGetValue(name, out var type) ? type : null;
            }
        }

        static Dictionary<string, Type> javaTypes;
        static readonly Dictionary<(Type, string, string), MethodBase> javaMethods = new Dictionary<(Type, string, string), MethodBase>();
        static readonly Dictionary<(Type, string, string), Delegate> connectors = new Dictionary<(Type, string, string), Delegate>();
    }

    /// <summary>
    /// Unlike Mono.Android, which wraps the delegate so that exceptions go to the runtime's
    /// handler, this returns it unchanged.
    /// </summary>
    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}
