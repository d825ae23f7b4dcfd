// Stand-in for Mono.Android's Java.Lang.Object: the managed peer of a Java object, known to the stand-in JNIEnv by its handle.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Object : IJavaObject, IDisposable
    {
        IntPtr handle;

        public Object()
        {
            SetHandle(JNIEnv.NewObject(this), JniHandleOwnership.TransferLocalRef);
        }

        public Object(IntPtr handle, JniHandleOwnership transfer)
        {
            if (handle != IntPtr.Zero)
                SetHandle(handle, transfer);
        }

        public IntPtr Handle => handle;

        protected virtual IntPtr ThresholdClass => JNIEnv.FindClass(JNIEnv.GetJniName(GetType()));

        protected virtual Type ThresholdType => GetType();

        protected void SetHandle(IntPtr value, JniHandleOwnership transfer)
        {
            handle = value;
            JNIEnv.SetPeer(value, this);
        }

        public static T GetObject<T>(IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => JNIEnv.GetPeer<T>(handle, transfer);

        public static T GetObject<T>(IntPtr jnienv, IntPtr handle, JniHandleOwnership transfer) where T : class, IJavaObject
            => JNIEnv.GetPeer<T>(handle, transfer);

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Disposing releases nothing and leaves Handle set in this stub, unlike Mono.Android,
        /// which frees the JNI reference and zeroes the handle.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
        }

        public static implicit operator Object(string value) => value == null ? null : new String(value);

        public override string ToString() => JNIEnv.JavaToString(handle) ?? base.ToString();
    }
}
