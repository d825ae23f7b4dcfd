// Stand-in for Android's android.content.Context (Mono.Android binding): the app's window on the host device.
using System;
using System.IO;
using Android.App;
using Android.Content.PM;
using Android.Content.Res;
using Android.Host;
using Android.OS;
using Android.Runtime;

namespace Android.Content
{
    [Register("android/content/Context", DoNotGenerateAcw = true)]
    public abstract partial class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";
        public const string AlarmService = "alarm";
        public const string ConnectivityService = "connectivity";
        public const string InputMethodService = "input_method";

        protected Context()
        {
        }

        protected Context(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public virtual Context ApplicationContext => Device.App;
        public virtual Resources Resources => Resources.Instance;
        public virtual AssetManager Assets => AssetManager.Instance;
        public virtual ContentResolver ContentResolver { get; } = new ContentResolver();
        public virtual PackageManager PackageManager => PackageManager.Instance;
        public virtual string PackageName => Resources.Instance.PackageName;
        public virtual Java.IO.File FilesDir => new Java.IO.File(Device.Dir("files"));
        public virtual Java.IO.File CacheDir => new Java.IO.File(Device.Dir("cache"));
        public virtual Java.IO.File GetDatabasePath(string name) => new Java.IO.File(Path.Combine(Device.Dir("databases"), name));

        public string GetString(int resId) => Resources.GetString(resId);

        public virtual Java.Lang.Object GetSystemService(string name) => Device.SystemService(name);

        public virtual ISharedPreferences GetSharedPreferences(string name, FileCreationMode mode) => SharedPreferences.Open(name);

        public virtual void StartActivity(Intent intent) => Device.StartActivity(this as Activity, intent, -1);

        public virtual void StartActivity(Intent intent, Bundle options) => StartActivity(intent);

        public virtual ComponentName StartService(Intent service) => Device.StartService(service);

        public virtual bool StopService(Intent name) => Device.StopService(name);

        public virtual void SendBroadcast(Intent intent) => Device.SendBroadcast(intent);

        public virtual Intent RegisterReceiver(BroadcastReceiver receiver, IntentFilter filter)
        {
            Device.Receivers.Add((receiver, filter));
            return null;
        }

        public virtual void UnregisterReceiver(BroadcastReceiver receiver) => Device.Receivers.RemoveAll(r => r.Item1 == receiver);
    }

    public class ContextWrapper : Context
    {
        public ContextWrapper()
        {
        }

        protected ContextWrapper(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public enum FileCreationMode
    {
        Private = 0,
    }
}

namespace Android.Content.Res
{
    [Register("android/content/res/ColorStateList", DoNotGenerateAcw = true)]
    public class ColorStateList : Java.Lang.Object
    {
        public ColorStateList(int[][] states, int[] colors)
        {
            States = states;
            Colors = colors;
        }

        protected ColorStateList(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public int[][] States { get; }
        public int[] Colors { get; }
        public int DefaultColor => Colors == null || Colors.Length == 0 ? 0 : Colors[Colors.Length - 1];

        public static ColorStateList ValueOf(int color) => new ColorStateList(new[] { new int[0] }, new[] { color });
    }
}

namespace Android.Util
{
    [Register("android/util/AttributeSet", DoNotGenerateAcw = true)]
    public interface IAttributeSet : IJavaObject
    {
        string GetAttributeValue(string namespaceUri, string name);
    }
}
