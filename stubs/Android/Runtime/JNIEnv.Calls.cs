// Stand-in for Mono.Android's Android.Runtime.JNIEnv: object creation and method calls.
using System;

namespace Android.Runtime
{
    public static unsafe partial class JNIEnv
    {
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

        public static IntPtr StartCreateInstance(Type type, string jniCtorSignature, JValue* constructorParameters)
            => StartCreateInstance(FindClass(GetJniName(type)), GetMethodID(FindClass(GetJniName(type)), "<init>", jniCtorSignature), constructorParameters);

        public static IntPtr StartCreateInstance(IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
            => throw new NotImplementedException();

        public static void FinishCreateInstance(IntPtr instance, string jniCtorSignature, JValue* constructorParameters)
        {
        }

        public static void FinishCreateInstance(IntPtr instance, IntPtr jclass, IntPtr constructorId, JValue* constructorParameters)
        {
        }

        static object Invoke(IntPtr jobject, IntPtr jclass, IntPtr jmethod, JValue* parms) => throw new NotImplementedException();

        static string JavaClassOf(object java) => java is string ? "java/lang/String" : GetJniName(java.GetType());

        static bool IsJavaInstance(object java, string className) => JavaClassOf(java) == className;
    }

    public static class JNINativeWrapper
    {
        public static Delegate CreateDelegate(Delegate dlg) => dlg;
    }
}
