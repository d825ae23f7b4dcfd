/*
 * End-to-end tests of the app's sync with the server hub, driven by a second device that acts for
 * the same user. OtherDevice gets a token over HTTP, opens its own hub connection, and writes or
 * reads data through hub methods. It counts the "UpdateUser" pushes it receives, and the tests
 * read that count as the number of times the app pushed its user. Session turns a recycler view's
 * rows into joined text so the tests can wait for exact lists. Each test registers a user and
 * seeds data through OtherDevice. It then signs in, restarts or toggles the network, and waits for
 * rows, stored user fields or notifications.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using Android.Content;
using Android.Host;
using Android.Net;
using Android.Widget;
using MelviTix.DAL;
using MelviTix.Helpers;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json.Linq;
using Plugin.Connectivity;
using Xunit;
using static MelviTix.Tests.AppHost;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;

namespace MelviTix.Tests
{
    // Another device of the same user: it signs in at the server and uses the hub as the app does.
    sealed class OtherDevice : IDisposable
    {
        /// <summary>
        /// Created with the server address; the constructor sets its cookie container before Start,
        /// so the handshake carries the token.
        /// </summary>
        readonly HubConnection hub = new HubConnection(AppHost.Server);
        readonly IHubProxy proxy;
        public readonly string User;
        /// <summary>
        /// A field rather than a property, because it is passed by ref to Interlocked.Increment
        /// from hub callback threads.
        /// </summary>
        public int UserPushes;

        public OtherDevice(string user)
        {
            User = user;
            using var http = new HttpClient();
            // Blocks on the result. This is a form-encoded password grant using the fixed password
            // the tests sign in with.
            var body = http.PostAsync(AppHost.Server + "token", new StringContent("grant_type=password&username=" + user + "&password=secret12", System.Text.Encoding.UTF8, "application/x-www-form-urlencoded")).Result;
            hub.CookieContainer = new CookieContainer();
            // The "access_token" from the JSON reply is sent as a cookie named BearerToken for the
            // server URI.
            hub.CookieContainer.Add(new System.Uri(AppHost.Server), new Cookie("BearerToken", (string)JObject.Parse(body.Content.ReadAsStringAsync().Result)["access_token"]));
            proxy = hub.CreateHubProxy("MelviTixHub");
            // Registered before Start, so a push arriving right after connecting is still counted.
            proxy.On<JObject>("UpdateUser", _ => Interlocked.Increment(ref UserPushes));
            hub.Start().Wait();
        }

        public void Put(string method, object value) => proxy.Invoke(method, value).Wait();
        public JToken Get(string method) => proxy.Invoke<JToken>(method).Result;
        /// <summary>
        /// Returns null when no entry's key matches the id.
        /// </summary>
        public JToken Find(string method, string key, string id) => Get(method).FirstOrDefault(x => (string)x[key] == id);

        /// <summary>
        /// Serialized as JSON by the hub. LastUpdated is taken when the object is built, so a
        /// contact built later counts as newer.
        /// </summary>
        public object Contact(string id, string name, string mobile = null, string gender = null)
            => new { ContactId = id, UserName = User, FullName = name, Mobile = mobile, Gender = gender, Deleted = false, LastUpdated = DateTime.UtcNow };

        /// <summary>
        /// StartDate is ten days before the end. For example, an end of 20/03/2019 gives a start of
        /// 10/03/2019. NotifyDays defaults to 3.
        /// </summary>
        public object Item(string id, string contactId, string type, DateTime end, int notifyDays = 3)
            => new { RentalItemId = id, UserName = User, ContactId = contactId, RentalType = type, City = "Riyadh", StartDate = end.AddDays(-10), EndDate = end, NotifyDays = notifyDays, Deleted = false, LastUpdated = DateTime.UtcNow };

        public void Dispose() => hub.Stop(TimeSpan.FromSeconds(1));
    }

    static class Session
    {
        // The rows of a list as the launcher prints them.
        public static string[] Rows(string list) => Device.Run(() =>
        {
            var r = View<RecyclerView>(list);
            // Gives an empty array when the list is not on screen. Each child becomes its shown,
            // non-empty TextView texts joined by " | ", for example "Flat | Omar Hassan |
            // 20/03/2019".
            return r == null ? new string[0] : Enumerable.Range(0, r.ChildCount)
                .Select(i => string.Join(" | ", Device.Tree(r.GetChildAt(i)).OfType<TextView>().Where(t => t.IsShown && !string.IsNullOrEmpty(t.Text)).Select(t => t.Text))).ToArray();
        });

        /// <summary>
        /// Needs the same rows in the same order and count. The failure text puts the expected rows
        /// next to the rows currently shown.
        /// </summary>
        public static void WaitForRows(string list, params string[] rows)
            => WaitFor(() => Rows(list).SequenceEqual(rows), string.Join(", ", rows) + " (shows " + string.Join(", ", Rows(list)) + ")");

        public static void Select(string id, int position) => Device.Select(View<Spinner>(id), position);
    }

    [Collection("app")]
    public class SyncTests
    {
        /// <summary>
        /// A fixed end date. The tests expect items ending on it, or a day after, to raise a
        /// reminder.
        /// </summary>
        static readonly DateTime Due = new DateTime(2019, 3, 20);

        // A signed-in (restored) user pulls user, contacts and items; a saved session pushes the user, then pulls (and
        // runs the reminders); the first run after registration pushes the user, once. A start that pushes an older profile
        // than the server's keeps the server's, here and there.
        [Fact]
        public void SyncPullsForARestoredUserAndPushesTheUserOtherwise()
        {
            var user = RegisterUser();
            using var other = new OtherDevice(user);
            other.Put("UpdateUserDetails", new { UserName = user, NickName = "Anna" });
            other.Put("AddContact", other.Contact("c1", "Omar Hassan"));
            other.Put("AddRentalItem", other.Item("r1", "c1", "Flat", Due));

            SignIn(user);
            Session.WaitForRows("rentalitemrecyclerView", "Flat | Omar Hassan | 20/03/2019");
            Assert.Equal("Anna", UserRepository.GetUser(user).NickName);
            WaitFor(() => Device.Notifications.Count == 1, "the reminders after the pull");
            other.Put("AddRentalItem", other.Item("r2", "c1", "Room", Due));
            Session.WaitForRows("rentalitemrecyclerView", "Flat | Omar Hassan | 20/03/2019", "Room | Omar Hassan | 20/03/2019");
            // Signing in a restored user only pulls, so nothing has pushed the user yet.
            Assert.Equal(0, other.UserPushes);

            // The saved session pushes the user and pulls r2, which was added after the last sync,
            // so its reminder is raised.
            Restart();
            WaitFor(() => Device.Notifications.Count == 1, "the reminder of the item pushed after the last sync");
            Assert.Equal(1, other.UserPushes);

            // Marks the next start as the first run after registration, which should push the user
            // once more.
            SharedPrefsHelper.SaveBoolsharedpref("FirstRun", true);
            Restart();
            WaitFor(() => !SharedPrefsHelper.GetBoolsharedpref("FirstRun"), "the first run done");
            Assert.Equal(2, other.UserPushes);

            // Stopping the app's hub keeps the app from receiving the push of "Bea". The restart
            // then pushes the app's older profile.
            SignalR.SignalRClient.Instance.HubConnection.Stop();
            other.Put("UpdateUserDetails", new { UserName = user, NickName = "Bea", LastUpdated = DateTime.UtcNow });
            Restart();
            WaitFor(() => UserRepository.GetUser(user).NickName == "Bea", "the server's newer profile");
            // The server keeps its newer profile too.
            Assert.Equal("Bea", (string)other.Get("GetUser")["NickName"]);
        }

        // The network goes away (the hub's requests break) and comes back: the hub reconnects and the app syncs again,
        // pushing the user and pulling what changed meanwhile (listed, its reminder raised).
        [Fact]
        public void AfterTheNetworkComesBackTheAppCatchesUp()
        {
            var user = RegisterUser();
            SignIn(user, stay: false);
            using var other = new OtherDevice(user);
            // Cut before seeding, so the additions can only reach the app through the catch-up
            // sync; the finally block restores the network even if the assert fails.
            Network(false);
            try
            {
                other.Put("AddContact", other.Contact("c1", "Omar Hassan"));
                other.Put("AddRentalItem", other.Item("r1", "c1", "Flat", Due));
                // Device.WaitFor returns false when no row shows within 1000 ms, which proves
                // nothing arrived while offline.
                Assert.False(Device.WaitFor(() => Session.Rows("rentalitemrecyclerView").Any(), 1000));
            }
            finally
            {
                Network(true);
            }
            Session.WaitForRows("rentalitemrecyclerView", "Flat | Omar Hassan | 20/03/2019");
            WaitFor(() => Device.Notifications.Any(), "the reminder of the sync after reconnecting");
            Assert.Equal(1, other.UserPushes);
        }

        static void Network(bool on)
        {
            ConnectivityImplementation.Connected = on;
            // Updates the connectivity plugin's flag and also broadcasts the Android change, with
            // ExtraNoConnectivity set to the opposite of on.
            Device.SendBroadcast(new Intent(ConnectivityManager.ConnectivityAction).PutExtra(ConnectivityManager.ExtraNoConnectivity, !on));
        }

        // What another device changes reaches the app by the server's push (the user, contacts, items).
        [Fact]
        public void ServerPushesReachTheApp()
        {
            var user = RegisterUser();
            SignIn(user, stay: false);
            // The empty-list header shows before any push arrives.
            Assert.True(View("norentalitemheaderview").IsShown);
            using var other = new OtherDevice(user);
            other.Put("UpdateUserDetails", new { UserName = user, NickName = "Anna" });
            other.Put("AddContact", other.Contact("c1", "Omar Hassan"));
            other.Put("AddRentalItem", other.Item("r1", "c1", "Flat", Due));
            Session.WaitForRows("rentalitemrecyclerView", "Flat | Omar Hassan | 20/03/2019");
            Assert.Equal("Anna", UserRepository.GetUser(user).NickName);
        }

        // Each item within its notify days raises one reminder (not again on the alarm or the next sync); tapping one
        // opens its own item and dismisses only that reminder.
        [Fact]
        public void ADueItemRaisesOneReminderThatOpensTheItem()
        {
            var user = RegisterUser();
            // The other device is disposed before sign-in, so the data reaches the app only by its
            // pull.
            using (var other = new OtherDevice(user))
            {
                other.Put("AddContact", other.Contact("c1", "Omar Hassan"));
                other.Put("AddContact", other.Contact("c2", "Lina Saleh"));
                other.Put("AddRentalItem", other.Item("r1", "c1", "Flat", Due));
                other.Put("AddRentalItem", other.Item("r3", "c2", "Shop", Due.AddDays(1)));
                other.Put("AddRentalItem", other.Item("r2", "c1", "House", DateTime.Today.AddDays(30)));
            }
            SignIn(user);
            // r1 and r3 are within their 3 notify days. r2 ends 30 days ahead, so it raises none.
            WaitFor(() => Device.Notifications.Count == 2, "the reminders");
            // The posting order of the two reminders is not fixed, so the expected item is chosen
            // by the reminder's title.
            var (id, reminder) = Device.Posted.First();
            Assert.Equal("A rental ends soon.", reminder.ContentText);

            Device.PressNotification(id);
            WaitForScreen("RentalItemDetailActivity");
            Assert.Equal(reminder.ContentTitle == "Omar Hassan" ? "Flat" : "Shop", View<TextView>("rentalitemdetail_detail_rentaltype").Text);
            // Only the other reminder is left.
            Assert.Equal(new[] { Device.Posted.Last().Id }, Device.Notifications.Keys);

            // Firing the one alarm and then restarting runs the reminder check again, and neither
            // may repost a reminder.
            Device.Alarms.Single().Operation.Send();
            Device.WaitIdle();
            Restart();
            Session.WaitForRows("rentalitemrecyclerView", "Flat | Omar Hassan | 20/03/2019", "House | Omar Hassan | " + DateTime.Today.AddDays(30).ToString("dd/MM/yyyy"), "Shop | Lina Saleh | 21/03/2019");
            // All three items are listed, and no reminder comes back within a second.
            Assert.False(Device.WaitFor(() => Device.Notifications.Any(), 1000));
        }
    }
}
