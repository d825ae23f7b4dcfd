// Stand-in for Mono.Android's Android.Runtime.JNIEnv: a table of handles for Java objects, classes,
// method ids and strings, with the calls the bindings make through it.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace Android.Runtime
{
    public static unsafe partial class JNIEnv
    {
        sealed class Entry
        {
            public object Java;
            public IJavaObject Peer;
        }

        sealed class JavaClass
        {
            public string Name;
        }

        sealed class MethodId
        {
            public string Class, Name, Signature;
        }

        static readonly object gate = new object();
        static readonly Dictionary<IntPtr, Entry> table = new Dictionary<IntPtr, Entry>();
        static readonly Dictionary<object, IntPtr> handles = new Dictionary<object, IntPtr>(ReferenceEqualityComparer.Instance);
        static readonly Dictionary<string, IntPtr> classes = new Dictionary<string, IntPtr>();
        static readonly Dictionary<(string, string, string), IntPtr> methods = new Dictionary<(string, string, string), IntPtr>();
        static long next = 0x10000;

        // Gives the handle of a Java-side object, making one the first time it is seen.
        public static IntPtr NewObject(object java)
        {
            if (java == null)
                return IntPtr.Zero;
            lock (gate)
            {
                if (handles.TryGetValue(java, out var h))
                    return h;
                h = new IntPtr(++next);
                table[h] = new Entry { Java = java };
                if (!(java is string))
                    handles[java] = h;
                return h;
            }
        }

        // The Java-side object behind a handle (the managed object itself for plain stand-in objects).
        public static object GetJavaObject(IntPtr handle)
        {
            lock (gate)
                return handle != IntPtr.Zero && table.TryGetValue(handle, out var e) ? e.Java : null;
        }

        public static IJavaObject GetPeerObject(IntPtr handle)
        {
            lock (gate)
                return handle != IntPtr.Zero && table.TryGetValue(handle, out var e) ? e.Peer : null;
        }

        internal static void SetPeer(IntPtr handle, IJavaObject peer)
        {
            lock (gate)
            {
                if (!table.TryGetValue(handle, out var e))
                    table[handle] = e = new Entry { Java = peer };
                e.Peer = peer;
            }
        }

        internal static T GetPeer<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
        {
            if (handle == IntPtr.Zero)
                return null;
            Entry e;
            lock (gate)
                if (!table.TryGetValue(handle, out e))
                    return null;
            var known = e.Peer as T ?? e.Java as T;
            if (known != null)
            {
                if (transfer == JniHandleOwnership.TransferLocalRef)
                    DeleteLocalRef(handle);
                return known;
            }
            var type = typeof(T);
            var wrapper = type.IsInterface || type.IsAbstract
                ? type.Assembly.GetType(type.FullName + "Invoker") ?? type.DeclaringType?.GetNestedType(type.Name + "Invoker", BindingFlags.Public | BindingFlags.NonPublic)
                : type;
            if (type == typeof(Java.Lang.Object) || type == typeof(Java.Lang.ICharSequence))
                wrapper = e.Java is string ? typeof(Java.Lang.String) : typeof(Java.Lang.Object);
            var ctor = wrapper?.GetConstructor(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, new[] { typeof(IntPtr), typeof(JniHandleOwnership) }, null);
            if (ctor == null)
                throw new InvalidCastException($"Unable to convert instance of type '{GetClassNameFromInstance(handle)}' to type '{type.FullName}'.");
            return (T)ctor.Invoke(new object[] { handle, JniHandleOwnership.DoNotTransfer });
        }

        // The JNI name of a managed type: its own [Register] name or the nearest registered base's.
        public static string GetJniName(Type type)
        {
            for (var t = type; t != null; t = t.BaseType)
            {
                var reg = t.GetCustomAttribute<RegisterAttribute>(false);
                if (reg != null)
                    return reg.Name;
            }
            return "java/lang/Object";
        }

        /// <summary>
        /// Any name gets a handle here, known or not, where JNI throws NoClassDefFoundError for a
        /// class it cannot find.
        /// </summary>
        public static IntPtr FindClass(string classname)
        {
            lock (gate)
            {
                if (classes.TryGetValue(classname, out var h))
                    return h;
                h = new IntPtr(++next);
                table[h] = new Entry { Java = new JavaClass { Name = classname } };
                classes[classname] = h;
                return h;
            }
        }

        public static IntPtr FindClass(string className, ref IntPtr cachedJniClassHandle)
        {
            if (cachedJniClassHandle == IntPtr.Zero)
                cachedJniClassHandle = FindClass(className);
            return cachedJniClassHandle;
        }

        public static string GetClassName(IntPtr jclass) => (GetJavaObject(jclass) as JavaClass)?.Name;

        /// <summary>
        /// Any name and signature get an id; a missing method shows only when it is called, where
        /// JNI fails at lookup with NoSuchMethodError.
        /// </summary>
        public static IntPtr GetMethodID(IntPtr kls, string name, string signature)
        {
            var key = (GetClassName(kls), name, signature);
            lock (gate)
            {
                if (methods.TryGetValue(key, out var h))
                    return h;
                h = new IntPtr(++next);
                table[h] = new Entry { Java = new MethodId { Class = key.Item1, Name = name, Signature = signature } };
                methods[key] = h;
                return h;
            }
        }

        public static string GetClassNameFromInstance(IntPtr jobject)
        {
            var java = GetJavaObject(jobject);
            return java == null ? null : JavaClassOf(java).Replace('/', '.');
        }

        public static IntPtr GetObjectClass(IntPtr jobject) => FindClass(JavaClassOf(GetJavaObject(jobject)));

        /// <summary>
        /// Only an exact class match counts, so a subclass instance is not an instance of its base
        /// class, and a null object gives false where JNI gives true.
        /// </summary>
        public static bool IsInstanceOf(IntPtr obj, IntPtr clazz)
        {
            var name = GetClassName(clazz);
            var java = GetJavaObject(obj);
            return java != null && IsJavaInstance(java, name);
        }

        /// <summary>
        /// Global references are neither made nor freed: the same handle serves, and deleting one
        /// does nothing.
        /// </summary>
        public static IntPtr NewGlobalRef(IntPtr jobject) => jobject;

        public static void DeleteGlobalRef(IntPtr jobject)
        {
        }

        // Drops a local reference: a string or a copy made by ToLocalJniHandle, never an object's own handle.
        public static void DeleteLocalRef(IntPtr jobject)
        {
            lock (gate)
                if (table.TryGetValue(jobject, out var e) && e.Peer?.Handle != jobject && !(e.Java is JavaClass || e.Java is MethodId)
                    && !(handles.TryGetValue(e.Java, out var own) && own == jobject))
                    table.Remove(jobject);
        }

        public static IntPtr NewString(string text) => text == null ? IntPtr.Zero : NewObject(text);

        public static string GetString(IntPtr value, JniHandleOwnership transfer)
        {
            var java = GetJavaObject(value);
            if (transfer == JniHandleOwnership.TransferLocalRef)
                DeleteLocalRef(value);
            return java == null ? null : java as string ?? java.ToString();
        }

        internal static string JavaToString(IntPtr handle)
        {
            var java = GetJavaObject(handle);
            return java == null || java is IJavaObject ? null : java.ToString();
        }

        // A new local reference to the object, as JNI gives one.
        public static IntPtr ToLocalJniHandle(IJavaObject value)
        {
            lock (gate)
            {
                if (value == null || !table.TryGetValue(value.Handle, out var e))
                    return IntPtr.Zero;
                var h = new IntPtr(++next);
                table[h] = e;
                return h;
            }
        }
    }
}
