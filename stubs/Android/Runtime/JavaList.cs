// Stand-in for Mono.Android's Android.Runtime.JavaList<T> and CharSequence: hand lists and texts across the stand-in JNIEnv.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;

namespace Android.Runtime
{
    public class JavaList<T> : Java.Lang.Object where T : class, IJavaObject
    {
        /// <summary>
        /// Gives a copied list, not a live JavaList, and ignores transfer; a non-list gives null.
        /// </summary>
        public static IList<T> FromJniHandle(IntPtr handle, JniHandleOwnership transfer)
        {
            if (!(JNIEnv.GetJavaObject(handle) is IList items))
                return null;
            return items.Cast<object>().Select(i => Java.Lang.Object.GetObject<T>(JNIEnv.NewObject(i), JniHandleOwnership.DoNotTransfer)).ToList();
        }

        public static IntPtr ToLocalJniHandle(IList<T> items)
            => items == null ? IntPtr.Zero : JNIEnv.NewObject(items.Select(i => JNIEnv.GetJavaObject(i.Handle)).ToList());
    }

    public static class CharSequence
    {
        public static IntPtr ToLocalJniHandle(Java.Lang.ICharSequence value) => JNIEnv.ToLocalJniHandle(value);
    }
}
