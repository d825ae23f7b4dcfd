// Stand-in for Mono.Android's java.lang Throwable, Exception, RuntimeException, NoSuchMethodError and Integer.
using System;
using Android.Runtime;

namespace Java.Lang
{
    public class Throwable : System.Exception, IJavaObject
    {
        readonly Object peer = new Object();

        public Throwable()
        {
        }

        public Throwable(string message) : base(message)
        {
        }

        public IntPtr Handle => peer.Handle;

        /// <summary>
        /// Dispose does nothing here, while Mono.Android's Throwable releases its JNI reference.
        /// </summary>
        public void Dispose()
        {
        }
    }

    public class Exception : Throwable
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }
    }

    public class NoSuchMethodError : Throwable
    {
        public NoSuchMethodError(string message) : base(message)
        {
        }
    }

    public class RuntimeException : Exception
    {
        public RuntimeException(string message) : base(message)
        {
        }
    }

    public sealed class Integer : Object
    {
        public static string ToHexString(int i) => i.ToString("x");
    }
}
