// Stand-in for Mono.Android's Java.Lang.String, Java.Lang.ICharSequence, Java.Lang.Class and Java.Lang.Annotation.IAnnotation.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public interface ICharSequence : IJavaObject
    {
    }

    public sealed class String : Object, ICharSequence
    {
        readonly string value;

        public String(string s) : base(JNIEnv.NewString(s), JniHandleOwnership.TransferLocalRef)
        {
            value = s;
        }

        internal String(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
            value = JNIEnv.GetString(handle, JniHandleOwnership.DoNotTransfer);
        }

        public override string ToString() => value;
    }

    public sealed class Class : Object
    {
        internal Class(IntPtr handle, JniHandleOwnership transfer) : base(handle, transfer)
        {
        }

        Class(Type type)
        {
            ManagedType = type;
        }

        internal Type ManagedType { get; }

        /// <summary>
        /// For a class made by FromType, Name gives the managed type's full name, whereas
        /// Mono.Android gives the Java class name.
        /// </summary>
        public string Name => ManagedType?.FullName ?? JNIEnv.GetClassName(Handle);

        public static Class FromType(Type type) => new Class(type);
    }
}

namespace Java.Lang.Annotation
{
    public interface IAnnotation : IJavaObject
    {
        Java.Lang.Class AnnotationType();
        bool Equals(Java.Lang.Object obj);
        int GetHashCode();
        string ToString();
    }
}
