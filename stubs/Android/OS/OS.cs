// Stand-in for Android's android.os: Bundle, the UI thread's Looper, Process, Build, Environment, SystemClock, ParcelFileDescriptor.
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Android.Host;

namespace Android.OS
{
    public sealed class Bundle : Java.Lang.Object
    {
        internal readonly Dictionary<string, object> Values = new Dictionary<string, object>();

        public Bundle()
        {
        }

        public Bundle(Bundle b)
        {
            PutAll(b);
        }

        public bool ContainsKey(string key) => Values.ContainsKey(key);
        public object Get(string key) => Values.TryGetValue(key, out var v) ? v : null;
        public bool GetBoolean(string key) => GetBoolean(key, false);
        public bool GetBoolean(string key, bool defaultValue) => Get(key) is bool b ? b : defaultValue;
        public int GetInt(string key) => GetInt(key, 0);
        public int GetInt(string key, int defaultValue) => Get(key) is int i ? i : defaultValue;
        public string GetString(string key) => Get(key) as string;
        public void PutBoolean(string key, bool value) => Values[key] = value;
        public void PutInt(string key, int value) => Values[key] = value;
        public void PutString(string key, string value) => Values[key] = value;
        public void PutAll(Bundle bundle)
        {
            foreach (var kv in bundle.Values)
                Values[kv.Key] = kv.Value;
        }
    }

    // The main looper is the UI thread: one queue of actions, run in order on one thread.
    public sealed class Looper : Java.Lang.Object
    {
        [ThreadStatic] static Looper current;
        static Looper main;
        readonly Queue<Action> queue = new Queue<Action>();
        int pending;

        /// <summary>
        /// On Android the system prepares the main looper on the app's main thread; here the first
        /// read instead starts a background thread named main and waits until that thread has taken
        /// the looper as its own.
        /// </summary>
        public static Looper MainLooper
        {
            get
            {
                lock (typeof(Looper))
                {
                    if (main == null)
                    {
                        main = new Looper();
                        var ready = new ManualResetEventSlim();
                        new System.Threading.Thread(() => { current = main; ready.Set(); main.Loop(); }) { IsBackground = true, Name = "main" }.Start();
                        ready.Wait();
                    }
                    return main;
                }
            }
        }

        public static Looper MyLooper() => current;

        public static void Prepare()
        {
            if (current != null)
                throw new Java.Lang.RuntimeException("Only one Looper may be created per thread");
            current = new Looper();
        }

        internal bool IsCurrentThread => current == this;

        internal void Post(Action action)
        {
            lock (queue)
            {
                queue.Enqueue(action);
                pending++;
                Monitor.PulseAll(queue);
            }
        }

        void Loop()
        {
            SynchronizationContext.SetSynchronizationContext(new LooperContext(this));
            while (true)
            {
                Action action;
                lock (queue)
                {
                    while (queue.Count == 0)
                        Monitor.Wait(queue);
                    action = queue.Dequeue();
                }
                try
                {
                    action();
                }
                catch (Exception e)
                {
                    // An action that throws goes to Device.Crash and the loop goes on, instead of
                    // the exception propagating out of the loop as on Android.
                    Device.Crash(e);
                }
                finally
                {
                    lock (queue)
                    {
                        pending--;
                        Monitor.PulseAll(queue);
                    }
                }
            }
        }

        internal bool WaitIdle(int timeoutMs)
        {
            var watch = Stopwatch.StartNew();
            lock (queue)
                while (pending > 0)
                {
                    var left = timeoutMs - (int)watch.ElapsedMilliseconds;
                    if (left <= 0 || !Monitor.Wait(queue, left))
                        return pending == 0;
                }
            return true;
        }

        sealed class LooperContext : SynchronizationContext
        {
            readonly Looper looper;

            public LooperContext(Looper looper)
            {
                this.looper = looper;
            }

            public override void Post(SendOrPostCallback d, object state) => looper.Post(() => d(state));

            public override void Send(SendOrPostCallback d, object state)
            {
                if (looper.IsCurrentThread)
                {
                    d(state);
                    return;
                }
                using (var done = new ManualResetEventSlim())
                {
                    looper.Post(() => { try { d(state); } finally { done.Set(); } });
                    done.Wait();
                }
            }

            public override SynchronizationContext CreateCopy() => this;
        }
    }

    public class Process : Java.Lang.Object
    {
        public static int MyPid() => System.Environment.ProcessId;

        /// <summary>
        /// Any pid but this process's own is ignored here, while Android's killProcess sends the
        /// kill signal to it.
        /// </summary>
        public static void KillProcess(int pid)
        {
            if (pid == System.Environment.ProcessId)
                Device.Kill();
        }

        /// <summary>
        /// The priority is ignored in this stub, unlike Android, which sets the calling thread's
        /// priority.
        /// </summary>
        public static void SetThreadPriority(ThreadPriority priority)
        {
        }
    }

    public enum ThreadPriority
    {
        Default = 0,
        Background = 10,
    }

    public enum BuildVersionCodes
    {
        JellyBean = 16,
        Kitkat = 19,
        Lollipop = 21,
        M = 23,
    }

    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => Host.Device.SdkInt;
        }
    }

    // External storage: the sdcard folder of the device folder.
    public static class Environment
    {
        public const string DirectoryPictures = "Pictures";

        public static Java.IO.File GetExternalStoragePublicDirectory(string type) => new Java.IO.File(Device.Dir("sdcard/" + type));
    }

    public static class SystemClock
    {
        public static long ElapsedRealtime() => System.Environment.TickCount64;
    }

    public class ParcelFileDescriptor : Java.Lang.Object
    {
        readonly string path;

        internal ParcelFileDescriptor(string path)
        {
            this.path = path;
        }

        public virtual long StatSize => new System.IO.FileInfo(path).Length;
    }
}
