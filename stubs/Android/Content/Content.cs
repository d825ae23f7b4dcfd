// Stand-in for Android's android.content: Intent, IntentFilter, receivers, dialogs' interfaces and the shared preferences kept in the device folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml.Linq;
using Android.Host;
using Android.OS;
using Android.Runtime;
using Uri = Android.Net.Uri;

namespace Android.Content
{
    [Flags]
    public enum ActivityFlags
    {
        ClearTask = 32768,
        ClearTop = 67108864,
        NewTask = 268435456,
        SingleTop = 536870912,
        NoHistory = 1073741824,
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionGetContent = "android.intent.action.GET_CONTENT";
        public const string ActionChooser = "android.intent.action.CHOOSER";
        public const string ExtraIntent = "android.intent.extra.INTENT";
        public const string ExtraTitle = "android.intent.extra.TITLE";
        internal readonly Bundle extras = new Bundle();

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public Intent(Context packageContext, Type type)
        {
            ComponentType = type;
        }

        public Type ComponentType { get; }
        public virtual string Action { get; set; }
        public virtual string Type { get; set; }
        public virtual Uri Data { get; set; }
        public virtual ActivityFlags Flags { get; set; }

        public static Intent CreateChooser(Intent target, string title)
            => new Intent(ActionChooser).PutExtra(ExtraIntent, target).PutExtra(ExtraTitle, title);

        public virtual Intent SetAction(string action) { Action = action; return this; }
        public virtual Intent SetType(string type) { Type = type; return this; }
        public virtual Intent SetData(Uri data) { Data = data; return this; }
        public virtual Intent SetFlags(ActivityFlags flags) { Flags = flags; return this; }
        public virtual Intent AddFlags(ActivityFlags flags) { Flags |= flags; return this; }
        public virtual Intent PutExtra(string name, int value) { extras.PutInt(name, value); return this; }
        public virtual Intent PutExtra(string name, bool value) { extras.PutBoolean(name, value); return this; }
        public virtual Intent PutExtra(string name, double value) { extras.Values[name] = value; return this; }
        public virtual Intent PutExtra(string name, string value) { extras.PutString(name, value); return this; }
        public virtual Intent PutExtra(string name, Java.Lang.Object value) { extras.Values[name] = value; return this; }
        public virtual Intent PutExtras(Bundle extras) { this.extras.PutAll(extras); return this; }
        public virtual bool HasExtra(string name) => extras.ContainsKey(name);
        public virtual int GetIntExtra(string name, int defaultValue) => extras.GetInt(name, defaultValue);
        public virtual bool GetBooleanExtra(string name, bool defaultValue) => extras.GetBoolean(name, defaultValue);
        public virtual double GetDoubleExtra(string name, double defaultValue) => extras.Get(name) is double d ? d : defaultValue;
        public virtual string GetStringExtra(string name) => extras.GetString(name);

        public override string ToString() => $"Intent {{ act={Action} typ={Type} dat={Data} cmp={ComponentType?.FullName} }}";
    }

    public class IntentFilter : Java.Lang.Object
    {
        readonly List<string> actions = new List<string>();

        public IntentFilter(string action)
        {
            actions.Add(action);
        }

        public bool HasAction(string action) => actions.Contains(action);
    }

    public class IntentSender : Java.Lang.Object
    {
        public class SendIntentException : Android.Util.AndroidException
        {
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        protected BroadcastReceiver()
        {
        }

        protected BroadcastReceiver(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        public abstract void OnReceive(Context context, Intent intent);
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        /// <summary>
        /// The package and class names are dropped in this stub, while Android's ComponentName
        /// keeps them for its getters.
        /// </summary>
        public ComponentName(string pkg, string cls)
        {
        }
    }

    public class ContentResolver : Java.Lang.Object
    {
        /// <summary>
        /// This stub ignores mode and opens the URI's path as a host file, where Android asks the
        /// content provider behind the URI.
        /// </summary>
        public Android.OS.ParcelFileDescriptor OpenFileDescriptor(Uri uri, string mode)
        {
            if (!File.Exists(uri.Path))
                throw new FileNotFoundException(uri.ToString());
            return new Android.OS.ParcelFileDescriptor(uri.Path);
        }
    }

    public enum DialogButtonType
    {
        Positive = -1,
        Negative = -2,
        Neutral = -3,
    }

    public class DialogClickEventArgs : EventArgs
    {
        public DialogClickEventArgs(int which)
        {
            Which = which;
        }

        public int Which { get; }
    }

    public interface IDialogInterface : IJavaObject
    {
        void Cancel();
        void Dismiss();
    }

    public interface IDialogInterfaceOnCancelListener : IJavaObject
    {
        void OnCancel(IDialogInterface dialog);
    }

    public interface ISharedPreferences : IJavaObject
    {
        bool Contains(string key);
        ISharedPreferencesEditor Edit();
        bool GetBoolean(string key, bool defValue);
        int GetInt(string key, int defValue);
        string GetString(string key, string defValue);
    }

    public interface ISharedPreferencesEditor : IJavaObject
    {
        void Apply();
        bool Commit();
        ISharedPreferencesEditor PutBoolean(string key, bool value);
        ISharedPreferencesEditor PutInt(string key, int value);
        ISharedPreferencesEditor PutString(string key, string value);
        ISharedPreferencesEditor Remove(string key);
    }

    // One preferences file, kept as Android keeps it: shared_prefs/NAME.xml in the device folder.
    internal sealed class SharedPreferences : Java.Lang.Object, ISharedPreferences
    {
        static readonly Dictionary<string, SharedPreferences> open = new Dictionary<string, SharedPreferences>();
        readonly Dictionary<string, object> values = new Dictionary<string, object>();
        readonly string file;

        SharedPreferences(string name)
        {
            file = Path.Combine(Device.Dir("shared_prefs"), name + ".xml");
            if (!File.Exists(file))
                return;
            foreach (var e in XDocument.Load(file).Root.Elements())
            {
                var v = (string)e.Attribute("value");
                values[(string)e.Attribute("name")] = e.Name.LocalName switch
                {
                    "boolean" => bool.Parse(v),
                    "int" => int.Parse(v),
                    _ => e.Value,
                };
            }
        }

        internal static SharedPreferences Open(string name)
        {
            lock (open)
            {
                if (!open.TryGetValue(name, out var p))
                    open[name] = p = new SharedPreferences(name);
                return p;
            }
        }

        internal static void Reset()
        {
            lock (open)
                open.Clear();
        }

        public bool Contains(string key) { lock (values) return values.ContainsKey(key); }
        public ISharedPreferencesEditor Edit() => new Editor(this);
        public bool GetBoolean(string key, bool defValue) => Get(key, defValue);
        public int GetInt(string key, int defValue) => Get(key, defValue);
        public string GetString(string key, string defValue) => Get(key, defValue);

        T Get<T>(string key, T defValue)
        {
            lock (values)
                return key != null && values.TryGetValue(key, out var v) ? (T)v : defValue;
        }

        void Write(Dictionary<string, object> changes)
        {
            lock (values)
            {
                foreach (var kv in changes)
                    if (kv.Value == null)
                        values.Remove(kv.Key);
                    else
                        values[kv.Key] = kv.Value;
                lock (open)
                    new XDocument(new XElement("map", values.Select(kv => kv.Value is string s
                    ? new XElement("string", new XAttribute("name", kv.Key), s)
                    : new XElement(kv.Value is bool ? "boolean" : "int", new XAttribute("name", kv.Key), new XAttribute("value", kv.Value.ToString().ToLowerInvariant()))))).Save(file);
            }
        }

        sealed class Editor : Java.Lang.Object, ISharedPreferencesEditor
        {
            readonly SharedPreferences prefs;
            readonly Dictionary<string, object> changes = new Dictionary<string, object>();

            public Editor(SharedPreferences prefs)
            {
                this.prefs = prefs;
            }

            /// <summary>
            /// Apply writes the file at once here, just as Commit does, while Android updates
            /// memory at once and writes to disk in the background.
            /// </summary>
            public void Apply() => Commit();
            /// <summary>
            /// Commit always reports true here and a failed save throws instead, while Android
            /// returns false when the write fails.
            /// </summary>
            public bool Commit() { prefs.Write(changes); return true; }
            public ISharedPreferencesEditor PutBoolean(string key, bool value) => Put(key, value);
            public ISharedPreferencesEditor PutInt(string key, int value) => Put(key, value);
            public ISharedPreferencesEditor PutString(string key, string value) => Put(key, value);
            public ISharedPreferencesEditor Remove(string key) => Put(key, null);

            ISharedPreferencesEditor Put(string key, object value)
            {
                changes[key] = value;
                return this;
            }
        }
    }
}
