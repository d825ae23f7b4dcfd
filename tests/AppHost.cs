using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using Android.Host;
using Android.Views;
using Android.Widget;
using Xunit;

namespace MelviTix.Tests
{
    // The app's tests share one app and one server, as the launcher runs them: never in parallel.
    [CollectionDefinition("app", DisableParallelization = true)]
    public class AppCollection
    {
    }

    // Runs the app on the Android stand-in's host against stubs/Server, both in this process: the server on a free port,
    // MELVITIX_SERVER pointing at it, the device's storage in a folder of this run.
    public static class AppHost
    {
        public static string Server { get; private set; }

        static readonly Assembly app = typeof(MyApplication).Assembly;
        static readonly string devices = Path.Combine(Path.GetTempPath(), "melvitix-tests-" + Environment.ProcessId);
        static bool started;
        static int device;

        [ModuleInitializer]
        internal static void Init()
        {
            var server = global::Server.AppServer.Create("http://127.0.0.1:0");
            server.StartAsync().GetAwaiter().GetResult();
            Server = server.Urls.First() + "/";
            Environment.SetEnvironmentVariable("MELVITIX_SERVER", Server);
        }

        // The first start on a new device: no saved settings, an empty database. The app's static hub connection is
        // stopped, as a new process would not have it (without the app's reconnect on Closed, which would start it again
        // a second later, in the middle of the next sign-in), and the device is a new folder, so that what the last test's
        // app still does in the background touches none of this one's (its token goes first, so a reconnect it has pending
        // gets no one's data).
        public static void FreshStart()
        {
            if (started)
            {
                MyApplication.AccessToken = null;
                var hub = SignalR.SignalRClient.Instance;
                var closed = (Action)Delegate.CreateDelegate(typeof(Action), hub, "_hubConnection_Closed");
                hub.HubConnection.Closed -= closed;
                hub.HubConnection.Stop();
                hub.HubConnection.Closed += closed;
                var db = (SQLite.SQLiteConnection)app.GetType("MelviTix.DAL.Database").GetProperty("Connection").GetValue(null);
                db.DeleteAll<Models.RentalItem>();
                db.DeleteAll<Models.Contact>();
                db.DeleteAll<Models.User>();
                db.DeleteAll<Models.BlobCache>();
            }
            Environment.SetEnvironmentVariable("MELVITIX_DEVICE_DIR", Path.Combine(devices, (++device).ToString()));
            Restart();
        }

        // A new start of the app process on the same device.
        public static void Restart()
        {
            Device.Start(app);
            started = true;
        }

        public static View View(string id) => Device.Find(Device.Id(id));
        public static T View<T>(string id) where T : View => (T)View(id);
        public static void Type(string id, string text) => Device.TypeText(View<TextView>(id), text);
        public static void Click(string id) => Device.Click(View(id));
        public static string Text(string id) => Device.Run(() => View<TextView>(id).Text);
        public static string Screen => Device.Run(() => Device.Current?.GetType().Name);

        public static void WaitFor(Func<bool> condition, string what)
            => Assert.True(Device.WaitFor(condition), "timed out waiting for " + what);

        public static void WaitForScreen(string activity) => WaitFor(() => Screen == activity, activity + " (on " + Screen + ")");

        // Signs in on a new device (or, fresh off, at this one's Welcome screen) as a user does (a new user unless one is given),
        // "stay signed in" on or off, then waits for the sync that pulls the user's data (it clears RestoreUser when done), as
        // what is saved before the hub connects is not sent.
        public static string SignIn(string user = null, bool stay = true, bool fresh = true)
        {
            user ??= RegisterUser();
            if (fresh)
                FreshStart();
            WaitForScreen("WelcomeActivity");
            if (stay)
                Click("SaveDataSwitch");
            Type("UsernameText", user);
            Type("PasswordText", "secret12");
            Click("LoginButton");
            WaitForScreen("MainActivity");
            WaitFor(() => !MyApplication.RestoreUser, "the sync after signing in");
            return user;
        }

        // A saved session whose token the server does not know, so its sync never comes: Main shows with no local user.
        public static void RestoreUnsyncedSession()
        {
            FreshStart();
            Device.Run(() =>
            {
                Helpers.SharedPrefsHelper.Savesharedpref("AccessToken", "stale");
                Helpers.SharedPrefsHelper.Savesharedpref("UserName", "nobody");
                Helpers.SharedPrefsHelper.SaveBoolsharedpref("SaveData", true);
            });
            Restart();
            WaitForScreen("MainActivity");
        }

        // A user (a new name unless given) with the password account "secret12" on the server, made as registration step 2 makes it.
        public static string RegisterUser(string name = null)
        {
            name ??= "user" + Guid.NewGuid().ToString("N").Substring(0, 8);
            var body = $"{{\"UserName\":\"{name}\",\"Password\":\"secret12\",\"ConfirmPassword\":\"secret12\"}}";
            using var http = new HttpClient();
            http.PostAsync(Server + "api/Account/Register", new StringContent(body, Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();
            return name;
        }
    }
}
