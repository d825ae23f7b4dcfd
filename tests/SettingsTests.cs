using System.IO;
using System.Linq;
using System.Net.Http;
using Android.Content;
using Android.Graphics.Drawables;
using Android.Host;
using Android.Views;
using Android.Widget;
using MelviTix.DAL;
using Plugin.Connectivity;
using SkiaSharp;
using Xunit;
using static MelviTix.Tests.AppHost;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace MelviTix.Tests
{
    [Collection("app")]
    public class SettingsTests
    {
        // Opens a drawer item and waits for its screen.
        internal static void Drawer(string item, string screen)
        {
            Device.Menu(Device.Id(item));
            WaitForScreen(screen);
        }


        internal static void WaitForToast(string text) => WaitFor(() => Device.Toasts.Any(t => t.Text == text), "the toast " + text);

        // A picked place fills city and country and Save keeps it; a new device shows it from the server,
        // with the countries of countries.json. A place with no city says so.
        [Fact]
        public void PickedPlaceIsSavedAndShownOnANewDevice()
        {
            var user = SignIn();
            Drawer("nav_settings", "SettingsActivity");
            Click("locationbutton");
            Device.AnswerPlace(0, 0);
            WaitForToast("Your location could not be detected.");
            Click("locationbutton");
            Device.AnswerPlace(51.5, -0.12);
            WaitFor(() => Text("cityedittext") == "London" && Text("countryedittext") == "United Kingdom", "the picked place");
            Click("save_settings_btn");
            WaitFor(() => UserRepository.GetUser(user).Country == "United Kingdom", "the saved place");

            SignIn(user);
            Drawer("nav_settings", "SettingsActivity");
            WaitFor(() => Text("cityedittext") == "London" && Text("countryedittext") == "United Kingdom", "the server's place");
            var countries = View<Spinner>("countryspinner");
            Assert.True(countries.Count > 100);
            Assert.Equal("Afghanistan", countries.GetItemAtPosition(0).ToString());
        }

        // A gallery picture, then a camera photo, is uploaded under the progress notification, which ends with
        // its finish text and goes; offline the upload fails with a toast and the avatar stays; a new device shows the server's.
        [Fact]
        public void AvatarFromGalleryOrCameraIsUploadedWithProgress()
        {
            var user = SignIn();
            Drawer("nav_settings", "SettingsActivity");
            var picture = Path.Combine(Device.Folder, "picture.png");
            using (var bitmap = new SKBitmap(64, 64))
            {
                bitmap.Erase(SKColors.Teal);
                File.WriteAllBytes(picture, bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray());
            }
            string avatar = null;
            foreach (var source in new[] { 0, 1 })
            {
                var posted = Device.Posted.Count;
                Click("profileavatar");
                Assert.Equal("Select a picture", Device.Snackbar.Text);
                Device.PressDialog(source);
                Device.AnswerFile(picture);
                var before = avatar;
                WaitFor(() => (avatar = Helpers.SharedPrefsHelper.Getsharedpref("Avatar")) != null && avatar != before, "the new avatar");
                Assert.StartsWith(AppHost.Server + "avatars/", avatar);
                Assert.Equal(avatar, UserRepository.GetUser(user).Avatar);
                using (var http = new HttpClient())
                    Assert.Equal("image/webp", http.GetAsync(avatar).Result.EnsureSuccessStatusCode().Content.Headers.ContentType.MediaType);
                var notes = Device.Posted.Skip(posted).ToList();
                Assert.Equal("Starting the upload...", notes[0].Notification.ContentText);
                var bar = notes.Skip(1).SkipLast(1).Select(n => n.Notification.Progress).ToList();
                Assert.Equal(bar.Distinct().OrderBy(p => p), bar);
                Assert.Equal(100, bar.Last());
                Assert.Equal("Upload complete", notes.Last().Notification.ContentText);
                Assert.Empty(Device.Notifications);
                Assert.Equal(ViewStates.Gone, View("settings_avatar_progress").Visibility);
            }

            // Offline the upload fails with a toast, and the avatar stays as it was.
            ConnectivityImplementation.Connected = false;
            try
            {
                Click("profileavatar");
                Device.PressDialog(0);
                Device.AnswerFile(picture);
                WaitForToast("The upload failed.");
            }
            finally
            {
                ConnectivityImplementation.Connected = true;
            }
            WaitFor(() => SignalR.SignalRClient.Instance.State == Microsoft.AspNet.SignalR.Client.ConnectionState.Connected, "the hub back");
            Assert.Equal(avatar, Helpers.SharedPrefsHelper.Getsharedpref("Avatar"));
            Assert.Equal(avatar, UserRepository.GetUser(user).Avatar);

            SignIn(user);
            WaitFor(() => MyApplication.Avatar == avatar, "the server's avatar");
            Drawer("nav_settings", "SettingsActivity");
            WaitFor(() => View<ImageView>("profileavatar").Drawable is BitmapDrawable, "the avatar's picture");
        }

        // Save in a session whose sync never came (no profile on the device): Save says the details could not be saved.
        [Fact]
        public void SaveWithoutAProfileSaysSo()
        {
            RestoreUnsyncedSession();
            Drawer("nav_settings", "SettingsActivity");
            Click("save_settings_btn");
            SignInTests.WaitForSnackbar("Your details could not be saved. Please try again.");
        }

        // The Hijri switch is kept over a restart.
        [Fact]
        public void HijriSwitchIsKeptOverARestart()
        {
            SignIn();
            Drawer("nav_settings", "SettingsActivity");
            Click("hijri_switch");
            Restart();
            WaitForScreen("MainActivity");
            Drawer("nav_settings", "SettingsActivity");
            Assert.True(View<CompoundButton>("hijri_switch").Checked);
        }

        // The drawer of Main, Contacts, Settings and Help opens each other screen.
        [Fact]
        public void DrawerOpensEachScreen()
        {
            SignIn();
            foreach (var (item, screen) in new[]
            {
                ("nav_contacts", "ContactsActivity"), ("third_item", "SettingsActivity"), ("main_drawer_item_4", "HelpActivity"),
                ("nav_home", "MainActivity"), ("nav_settings", "SettingsActivity"), ("main_drawer_item_2", "ContactsActivity"),
                ("fourth_item", "HelpActivity"), ("nav_contacts", "ContactsActivity"), ("first_item", "MainActivity"),
                ("nav_help", "HelpActivity"), ("nav_settings", "SettingsActivity"), ("main_drawer_item_1", "MainActivity"),
            })
                Drawer(item, screen);
        }

        // Log out asks first; Cancel keeps the session, Log out clears it and Welcome shows its form, also after a restart;
        // the next user of the device sees none of the last one's data and has a hub connection of its own.
        [Fact]
        public void LogoutAsksThenClearsTheSession()
        {
            var user = RegisterUser();
            using (var other = new OtherDevice(user))
            {
                other.Put("UpdateUserDetails", new { UserName = user, NickName = "Anna" });
                other.Put("AddContact", other.Contact("c1", "Omar Hassan"));
            }
            SignIn(user);
            WaitFor(() => ContactRepository.GetContacts().Count == 1, "the contact");
            var connection = SignalR.SignalRClient.Instance.HubConnection.ConnectionId;
            Drawer("nav_settings", "SettingsActivity");
            foreach (var answer in new[] { DialogButtonType.Negative, DialogButtonType.Positive })
            {
                Device.Menu(Device.Id("main_drawer_item_logout"));
                Assert.Equal("Do you want to log out?", ((AlertDialog)Device.Dialog).Message);
                Device.PressDialog(answer);
            }
            WaitForScreen("WelcomeActivity");
            Assert.Null(Helpers.SharedPrefsHelper.Getsharedpref("AccessToken"));
            Assert.Null(MyApplication.NickName);
            Restart();
            Assert.Equal("WelcomeActivity", Screen);
            Assert.True(View("LoginButton").IsShown);

            SignIn(stay: false, fresh: false);
            Assert.Empty(ContactRepository.GetContacts());
            Assert.True(string.IsNullOrEmpty(Text("mynickname")));
            Assert.NotEqual(connection, SignalR.SignalRClient.Instance.HubConnection.ConnectionId);
        }

        // The first Back only says how to leave; the second ends the app.
        [Fact]
        public void BackTwiceLeaves()
        {
            SignIn();
            Device.Back();
            Assert.Equal("Press back again to exit", Device.Toasts.Last().Text);
            Assert.False(Device.Ended);
            Device.Back();
            Assert.True(Device.Ended);
        }
    }
}
