// The host's side of the Android stand-in (no Android API): it starts the app, runs the UI thread, keeps the activity stack,
// the device folder, services, receivers and what is shown (toasts, dialogs, snackbar, notifications, a waiting outside screen),
// and lets the launcher and the tests act as the user.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Threading;
using Android.App;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Environment = System.Environment;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Uri = Android.Net.Uri;

namespace Android.Host
{
    // An intent for a screen outside the app (gallery, camera, place picker, account picker), waiting for the user's answer.
    public sealed class OutsideRequest
    {
        internal OutsideRequest(Activity caller, int requestCode, Intent intent)
        {
            Caller = caller;
            RequestCode = requestCode;
            Intent = intent;
        }

        public Activity Caller { get; }
        public int RequestCode { get; }
        public Intent Intent { get; }
    }

    public static class Device
    {
        static string folder;
        static int startId;
        static readonly List<Activity> stack = new List<Activity>();
        static readonly List<Dialog> dialogs = new List<Dialog>();
        static readonly List<Toast> toasts = new List<Toast>();
        static readonly List<Exception> errors = new List<Exception>();
        static readonly Dictionary<Type, Service> services = new Dictionary<Type, Service>();
        internal static readonly List<(BroadcastReceiver, IntentFilter)> Receivers = new List<(BroadcastReceiver, IntentFilter)>();

        // The device's storage (setting MELVITIX_DEVICE_DIR; a folder under the temp folder by default).
        public static string Folder
        {
            get
            {
                folder ??= Environment.GetEnvironmentVariable("MELVITIX_DEVICE_DIR") is string d && d != "" ? d : Path.Combine(Path.GetTempPath(), "MelviTix");
                Directory.CreateDirectory(folder);
                return folder;
            }
        }

        public static string GoogleAccount { get; set; }
        // The device's Android version (Build.VERSION.SdkInt); an older one lacks the methods added after it.
        public static Android.OS.BuildVersionCodes SdkInt { get; set; } = Android.OS.BuildVersionCodes.M;
        public static Application App { get; private set; }
        public static Type ResourceClass { get; private set; }
        public static bool Ended { get; private set; }
        public static OutsideRequest Request { get; private set; }
        internal static Snackbar Shown;
        public static Snackbar Snackbar => Shown != null && Shown.Owner == Current ? Shown : null;
        public static IReadOnlyList<Activity> Activities { get { lock (stack) return stack.ToList(); } }
        public static Activity Current { get { lock (stack) return stack.LastOrDefault(a => !a.IsFinishing); } }
        public static IReadOnlyList<Dialog> Dialogs { get { lock (dialogs) return dialogs.Where(d => !(d.Context is Activity a) || a == Current).ToList(); } }
        public static Dialog Dialog => Dialogs.LastOrDefault();
        public static IReadOnlyList<Toast> Toasts { get { lock (toasts) return toasts.ToList(); } }
        public static IReadOnlyList<Exception> Errors { get { lock (errors) return errors.ToList(); } }
        public static IReadOnlyDictionary<int, Notification> Notifications { get { lock (NotificationManager.Instance.Shown) return new Dictionary<int, Notification>(NotificationManager.Instance.Shown); } }
        // Every notification posted since the start, updates included, in order: what passed by between two looks.
        public static IReadOnlyList<(int Id, Notification Notification)> Posted { get { lock (NotificationManager.Instance.Shown) return NotificationManager.Instance.Posted.ToList(); } }
        public static IReadOnlyList<AlarmManager.Alarm> Alarms { get { lock (AlarmManager.Instance.Alarms) return AlarmManager.Instance.Alarms.ToList(); } }
        public static IReadOnlyCollection<Service> Services { get { lock (services) return services.Values.ToList(); } }

        internal static string Dir(string name) => Directory.CreateDirectory(Path.Combine(Folder, name)).FullName;

        // Does what Android does at launch: creates the app's Application, runs OnCreate, starts the MainLauncher activity.
        public static Application Start(Assembly app)
        {
            Reset();
            var types = app.GetTypes();
            // Takes the first non-abstract Application subclass in the assembly, where Android
            // uses the one the manifest names. With several such classes, which one is taken
            // depends on the order GetTypes returns them in.
            var appType = types.FirstOrDefault(t => typeof(Application).IsAssignableFrom(t) && !t.IsAbstract);
            ResourceClass = types.Where(t => t.Name == "Resource" && t.GetNestedType("Id") != null).OrderBy(t => t.Namespace == appType?.Namespace ? 0 : 1).FirstOrDefault();
            Run(() =>
            {
                App = appType == null ? new Application() : (Application)Create(appType);
                App.OnCreate();
            });
            var main = types.FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            if (main != null)
                Run(() => StartActivity(null, new Intent(App, main).SetFlags(ActivityFlags.NewTask), -1));
            return App;
        }

        // A new start in the same process begins with a fresh device state read again from the device folder.
        static void Reset()
        {
            // The old start's screens were left (paused) before it ended, so they no longer take the app's events.
            Run(() => Activities.Where(a => a.Resumed).ToList().ForEach(a => a.Perform(Lifecycle.Pause)));
            lock (stack)
                stack.Clear();
            lock (dialogs)
                dialogs.Clear();
            lock (toasts)
                toasts.Clear();
            lock (errors)
                errors.Clear();
            lock (services)
                services.Clear();
            Receivers.Clear();
            NotificationManager.Instance.CancelAll();
            lock (NotificationManager.Instance.Shown)
                NotificationManager.Instance.Posted.Clear();
            lock (AlarmManager.Instance.Alarms)
                AlarmManager.Instance.Alarms.Clear();
            SharedPreferences.Reset();
            Com.Nostra13.Universalimageloader.Core.ImageLoader.Instance.Reset();
            folder = null;
            GoogleAccount = Environment.GetEnvironmentVariable("MELVITIX_GOOGLE_ACCOUNT");
            Request = null;
            Shown = null;
            Ended = false;
        }

        static object Create(Type type)
        {
            var ctor = type.GetConstructor(Type.EmptyTypes);
            return ctor != null ? ctor.Invoke(null) : Activator.CreateInstance(type, IntPtr.Zero, Runtime.JniHandleOwnership.DoNotTransfer);
        }

        // Runs the action on the UI thread and waits until the UI thread is idle; the action's exception is thrown here.
        public static void Run(Action action)
        {
            if (Looper.MyLooper() == Looper.MainLooper)
            {
                action();
                return;
            }
            ExceptionDispatchInfo error = null;
            Post(() =>
            {
                try { action(); }
                catch (Exception e) { error = ExceptionDispatchInfo.Capture(e); }
            });
            WaitIdle();
            error?.Throw();
        }

        public static T Run<T>(Func<T> func)
        {
            var result = default(T);
            Run(() => { result = func(); });
            return result;
        }

        public static bool WaitIdle(int timeoutMs = 60000) => Looper.MainLooper.WaitIdle(timeoutMs);

        // Checks the condition on the UI thread until it holds or the time is up.
        public static bool WaitFor(Func<bool> condition, int timeoutMs = 30000)
        {
            var end = Environment.TickCount64 + timeoutMs;
            while (!Run(condition))
            {
                if (Environment.TickCount64 > end)
                    return false;
                Thread.Sleep(50);
            }
            return true;
        }

        internal static void Post(Action action) => Looper.MainLooper.Post(action);

        internal static void Crash(Exception e)
        {
            lock (errors)
                errors.Add(e);
            Console.Error.WriteLine("FATAL EXCEPTION: main\n" + e);
        }

        // The user's acts.
        public static int Id(string name) => Resources.Instance.Ref("@id/" + name);
        public static string Name(int id) => Resources.Instance.Name(id)?.Split('/')[1];
        public static ViewGroup Root(Activity activity) => activity.Content;
        public static View Find(int id) => Run(() => Current?.FindViewById(id));

        public static void Click(View view) => Run(() => { Touchable(view); view.PerformClick(); });
        public static void LongClick(View view) => Run(() => { Touchable(view); view.PerformLongClick(); });
        public static void TypeText(TextView view, string text) => Run(() => { Touchable(view); view.Text = text; });
        public static void Done(TextView view) => Run(() => view.OnEditorAction(Android.Views.InputMethods.ImeAction.Done));
        public static void Select(AdapterView view, int position) => Run(() => { Touchable(view); view.SetSelection(position); });

        static void Touchable(View view)
        {
            if (view == null || !view.IsShown || !view.Enabled)
                throw new InvalidOperationException($"View {Name(view?.Id ?? -1)} is not shown or not enabled");
        }

        public static void Back() => Run(() =>
        {
            if (Request != null)
                Answer(Result.Canceled, null);
            else if (Dialog != null)
                Dialog.Cancel();
            else if (Current is Activity a)
            {
                a.BackTracking = false;
                if (a.OnKeyDown(Keycode.Back, new KeyEvent(KeyEventActions.Down, Keycode.Back)) && a.BackTracking)
                    a.OnBackPressed();
            }
        });

        // A menu item: of a drawer's NavigationView, the toolbar's home button (Android.Resource.Id.Home), or the options menu.
        public static void Menu(int itemId) => Run(() =>
        {
            var a = Current;
            var nav = Tree(a.Content).OfType<NavigationView>().FirstOrDefault(n => n.Menu.FindItem(itemId) != null);
            var toolbar = Tree(a.Content).OfType<Support.V7.Widget.Toolbar>().FirstOrDefault(t => t.NavigationAction != null);
            if (nav != null)
                nav.Menu.PerformIdentifierAction(itemId, 0);
            else if (itemId == Android.Resource.Id.Home && toolbar != null)
                toolbar.NavigationAction();
            else
                a.OnOptionsItemSelected(new MenuItem(itemId));
        });

        // The views of a tree, in tree order.
        public static IEnumerable<View> Tree(View root)
        {
            yield return root;
            if (root is ViewGroup g)
                for (var i = 0; i < g.ChildCount; i++)
                    foreach (var v in Tree(g.GetChildAt(i)))
                        yield return v;
        }

        public static void PressDialog(int which) => Run(() => Open(Dialog).Press(which));
        public static void PressDialog(DialogButtonType which) => PressDialog((int)which);
        public static void Date(int year, int month, int day) => Run(() => Open(Dialog).SetDate(year, month, day));
        public static void PressSnackbar() => Run(() => Open(Snackbar).Press());

        static T Open<T>(T shown) => shown ?? throw new InvalidOperationException($"No {typeof(T).Name} is shown");

        public static void PressNotification(int id) => Run(() =>
        {
            var n = Notifications.TryGetValue(id, out var shown) ? shown : throw new InvalidOperationException($"No notification {id} is shown");
            if (n.AutoCancel)
                NotificationManager.Instance.Cancel(id);
            n.ContentIntent?.Send();
        });

        // The user answers the outside screen; Android then brings the caller back with the result.
        public static void Answer(Result result, Intent data) => Run(() =>
        {
            var r = Request ?? throw new InvalidOperationException("No outside screen is waiting");
            Request = null;
            if (result == Result.Ok && data?.GetStringExtra("authAccount") is string account)
                GoogleAccount = account;
            var c = r.Caller;
            if (c == null || c.IsDestroyed)
                return;
            if (!c.Started)
            {
                c.Perform(Lifecycle.Restart);
                c.Perform(Lifecycle.Start);
            }
            if (r.RequestCode >= 0)
                c.PerformResult(r.RequestCode, result, data);
            if (!c.Resumed && c == Current)
                c.Perform(Lifecycle.Resume);
        });

        // A picked or taken picture: the camera saves it where the request asked; the gallery gives its address.
        public static void AnswerFile(string path)
        {
            var full = Path.GetFullPath(path);
            var target = Request?.Intent.GetStringExtra("path");
            if (target == null)
            {
                Answer(Result.Ok, new Intent().SetData(Uri.Parse("file://" + full)));
                return;
            }
            Directory.CreateDirectory(Path.GetDirectoryName(target));
            File.Copy(full, target, true);
            Answer(Result.Ok, new Intent(Request.Intent.Action).PutExtra("path", target).PutExtra("isPhoto", true));
        }

        public static void AnswerPlace(double latitude, double longitude)
            => Answer(Result.Ok, new Intent().PutExtra("latitude", latitude).PutExtra("longitude", longitude));

        public static void AnswerAccount(string name) => Answer(Result.Ok, new Intent().PutExtra("authAccount", name));

        public static void SendBroadcast(Intent intent) => Post(() =>
        {
            if (intent.ComponentType != null)
            {
                ((BroadcastReceiver)Create(intent.ComponentType)).OnReceive(App, intent);
                return;
            }
            // Registered receivers pass only the filter's HasAction test. Android's filter
            // matching also weighs categories, data and type.
            foreach (var (receiver, filter) in Receivers.ToList().Where(r => r.Item2.HasAction(intent.Action)))
                receiver.OnReceive(App, intent);
            // Receivers declared by IntentFilter attributes are looked up in the assembly of the
            // Resource class. Each broadcast gets a new instance of each, and they run after the
            // registered receivers.
            foreach (var t in ResourceClass.Assembly.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && t.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action))))
                ((BroadcastReceiver)Create(t)).OnReceive(App, intent);
        });

        internal static ComponentName StartService(Intent intent)
        {
            var type = intent.ComponentType;
            if (type == null)
                return null;
            Post(() =>
            {
                Service s;
                lock (services)
                    if (!services.TryGetValue(type, out s))
                        services[type] = s = (Service)Create(type);
                    else
                        s = null;
                if (s != null)
                    s.OnCreate();
                lock (services)
                    s = services[type];
                // The start id counts up over all services and is never reset, not even by a new
                // Start. Android numbers each service's starts on their own.
                s.OnStartCommand(intent, 0, ++startId);
            });
            return new ComponentName(App?.PackageName, type.FullName);
        }

        /// <summary>
        /// Only the notification and alarm services exist. Any other name gives null, where Android
        /// gives the matching system manager.
        /// </summary>
        internal static Java.Lang.Object SystemService(string name) => name switch
        {
            Context.NotificationService => NotificationManager.Instance,
            Context.AlarmService => AlarmManager.Instance,
            _ => null,
        };

        /// <summary>
        /// A toast stays in the list until the next Start. On Android, a toast disappears after its
        /// duration.
        /// </summary>
        internal static void Show(Toast toast)
        {
            lock (toasts)
                toasts.Add(toast);
        }

        internal static void Show(Dialog dialog)
        {
            lock (dialogs)
                if (!dialogs.Contains(dialog))
                    dialogs.Add(dialog);
        }

        internal static void Dismiss(Dialog dialog)
        {
            lock (dialogs)
                dialogs.Remove(dialog);
        }

        internal static void Dispatch(Action<Application.IActivityLifecycleCallbacks> call)
        {
            foreach (var c in App?.Callbacks.ToList() ?? new List<Application.IActivityLifecycleCallbacks>())
                call(c);
        }

        // The process ends (Process.KillProcess): no more lifecycle; the launcher stops.
        internal static void Kill()
        {
            Ended = true;
            lock (stack)
                stack.Clear();
        }

        // Activities: started after the current UI work, as Android does.
        internal static void StartActivity(Activity from, Intent intent, int requestCode)
        {
            var type = intent.ComponentType;
            // Any intent that names no activity of the app becomes the waiting outside screen,
            // replacing one already waiting. Android would resolve it to an installed app or throw
            // ActivityNotFoundException.
            if (type == null || !typeof(Activity).IsAssignableFrom(type))
            {
                Post(() =>
                {
                    Request = new OutsideRequest(from, requestCode, intent);
                    Cover(from);
                });
                return;
            }
            Post(() => Launch(intent, type));
        }

        static void Cover(Activity a)
        {
            if (a == null || a.IsDestroyed)
                return;
            if (a.Resumed)
                a.Perform(Lifecycle.Pause);
            if (a.Started)
            {
                a.Perform(Lifecycle.Save, new Bundle());
                a.Perform(Lifecycle.Stop);
            }
        }

        static void Launch(Intent intent, Type type)
        {
            var attr = type.GetCustomAttribute<ActivityAttribute>() ?? new ActivityAttribute();
            var top = Current;
            // SingleTask reuses the topmost matching activity of the whole stack, which is a
            // single list. Android looks in the task chosen by affinity.
            var single = attr.LaunchMode == Content.PM.LaunchMode.SingleTask ? Activities.LastOrDefault(a => a.GetType() == type && !a.IsFinishing)
                : attr.LaunchMode == Content.PM.LaunchMode.SingleTop || intent.Flags.HasFlag(ActivityFlags.SingleTop) ? (top?.GetType() == type ? top : null) : null;
            if (single != null && !intent.Flags.HasFlag(ActivityFlags.ClearTask))
            {
                foreach (var above in Activities.SkipWhile(a => a != single).Skip(1).Reverse())
                    Destroy(above);
                if (single.Resumed)
                    single.Perform(Lifecycle.Pause);
                single.PerformNewIntent(intent);
                Bring(single);
                return;
            }
            var old = intent.Flags.HasFlag(ActivityFlags.ClearTask) && intent.Flags.HasFlag(ActivityFlags.NewTask) ? Activities.ToList() : new List<Activity>();
            if (top != null && top.Resumed)
                top.Perform(Lifecycle.Pause);
            var act = (Activity)Create(type);
            act.Intent = intent;
            lock (stack)
                stack.Add(act);
            act.Perform(Lifecycle.Create);
            if (!act.IsFinishing)
            {
                act.Perform(Lifecycle.Start);
                act.Perform(Lifecycle.Resume);
            }
            if (top != null && !top.IsDestroyed)
            {
                Cover(top);
                if (top.IsFinishing || top.GetType().GetCustomAttribute<ActivityAttribute>()?.NoHistory == true)
                    Destroy(top);
            }
            foreach (var a in old.Where(a => !a.IsDestroyed).Reverse())
                Destroy(a);
        }

        static void Bring(Activity a)
        {
            if (!a.Started)
            {
                a.Perform(Lifecycle.Restart);
                a.Perform(Lifecycle.Start);
            }
            a.Perform(Lifecycle.Resume);
        }

        static void Destroy(Activity a)
        {
            a.IsFinishing = true;
            if (a.Resumed)
                a.Perform(Lifecycle.Pause);
            if (a.Started)
                a.Perform(Lifecycle.Stop);
            lock (stack)
                stack.Remove(a);
            a.Perform(Lifecycle.Destroy);
        }

        internal static void Finish(Activity a)
        {
            if (a.IsFinishing)
                return;
            a.IsFinishing = true;
            Post(() =>
            {
                if (a.IsDestroyed)
                    return;
                bool top;
                lock (stack)
                    top = stack.LastOrDefault() == a;
                if (a.Resumed)
                    a.Perform(Lifecycle.Pause);
                lock (stack)
                    stack.Remove(a);
                var next = Current;
                if (top && next != null && Request == null)
                {
                    if (!next.Started)
                    {
                        next.Perform(Lifecycle.Restart);
                        next.Perform(Lifecycle.Start);
                    }
                    if (!next.Resumed)
                        next.Perform(Lifecycle.Resume);
                }
                Destroy(a);
            });
        }
    }
}
