/*
 * Tests the app's rental item screens against a live server: listing and highlighting, opening by
 * tap or long press, adding and editing in three steps, deleting, older Android versions and the
 * date dialog's calendar. Each test calls SignedInWith to register a user, put a contact and
 * sometimes items through an OtherDevice, and then sign in on the device. The same OtherDevice
 * later reads the server back, so a test can check that local changes were synced.
 */
using System;
using System.Linq;
using Android.Graphics.Drawables;
using Android.Host;
using Android.Widget;
using HijriDatePicker.Library;
using MelviTix.DAL;
using Plugin.Vibrate;
using Xunit;
using static MelviTix.Tests.AppHost;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;

namespace MelviTix.Tests
{
    /// <summary>
    /// xUnit runs the classes of one collection one after another, so these tests never run at the
    /// same time as the SettingsTests and SignInTests, which share the device and AppHost state.
    /// </summary>
    [Collection("app")]
    public class RentalItemTests
    {
        const string List = "rentalitemrecyclerView";
        /// <summary>
        /// A fixed day in 2019, so it is already past whenever the tests run; items ending on it
        /// are the due ones that Main highlights.
        /// </summary>
        static readonly DateTime Due = new DateTime(2019, 3, 20);

        // A user whose other device has put items on the server, signed in here.
        static OtherDevice SignedInWith(Action<OtherDevice> put)
        {
            var other = new OtherDevice(RegisterUser());
            // Every test gets the contact c1 first, because the items it puts refer to c1.
            other.Put("AddContact", other.Contact("c1", "Omar Hassan", "0501234567", "Male"));
            // The items go to the server before sign-in, so the device receives them with its
            // first sync.
            put(other);
            SignIn(other.User, stay: false);
            // Callers hold the result in a using, so it is disposed when the test ends.
            return other;
        }

        /// <summary>
        /// Reads a row's wrapper color on the UI thread; it gives null when the background is not a
        /// ColorDrawable, because the as cast and the ?. both give null.
        /// </summary>
        static string Background(int row) => Device.Run(() =>
            (View<RecyclerView>(List).GetChildAt(row).FindViewById(Device.Id("wrapper")).Background as ColorDrawable)?.Color.ToString());


        // Main lists the items (type or "Unknown", contact, end date), highlights the due ones; the empty state.
        [Fact]
        public void MainListsTheItemsAndHighlightsTheDueOnes()
        {
            // Thirty days ahead is not due, so r2 gives a row with no highlight.
            var later = DateTime.Today.AddDays(30);
            using var other = SignedInWith(o => { });
            // Right after sign-in no items exist, so the empty-state header is shown.
            Assert.True(View("norentalitemheaderview").IsShown);
            other.Put("AddRentalItem", other.Item("r1", "c1", "House", Due));
            other.Put("AddRentalItem", other.Item("r2", "c1", null, later));
            // Rows read "type | contact | dd/MM/yyyy"; r2 has a null type, so it shows as
            // "Unknown".
            Session.WaitForRows(List, "House | Omar Hassan | 20/03/2019", "Unknown | Omar Hassan | " + later.ToString("dd/MM/yyyy"));
            Assert.False(View("norentalitemheaderview").IsShown);
            // Row 0 is r1, which ends on the past Due day, so it has the highlight color.
            Assert.Equal("#FFFFF9C4", Background(0));
            Assert.Null(Background(1));

            // A row bound again for another item, as a scrolled list reuses it, loses the due item's highlight.
            var wrapper = Device.Run(() =>
            {
                // Ordering by id puts r1 (due) at position 0 and r2 at position 1, so the two
                // binds below move one holder from a highlighted item to a plain one.
                var items = RentalItemRepository.GetRentalItems().OrderBy(i => i.RentalItemId).ToList();
                var adapter = new Adapters.RentalItemRecyclerAdapter(Device.Current, items);
                var holder = adapter.OnCreateViewHolder(View<RecyclerView>(List), 0);
                adapter.OnBindViewHolder(holder, 0);
                adapter.OnBindViewHolder(holder, 1);
                return ((ViewHolders.RentalItemViewHolder)holder).Wrapper;
            });
            // The second bind must clear the background that the first bind set.
            Assert.Null(wrapper.Background);
        }

        // A tap, or a long press (a vibration first), opens the item's detail screen.
        [Fact]
        public void TapOrLongPressOpensTheItem()
        {
            using var other = SignedInWith(o => o.Put("AddRentalItem", o.Item("r1", "c1", "House", Due)));
            Session.WaitForRows(List, "House | Omar Hassan | 20/03/2019");
            Device.Click(Device.Run(() => View<RecyclerView>(List).GetChildAt(0)));
            WaitForScreen("RentalItemDetailActivity");
            // Each expected value pairs by position with the field suffix at the same place in the
            // second array.
            Assert.Equal(new[] { "House", "Riyadh", "Omar Hassan", "0501234567", "Male", "10/03/2019", "20/03/2019", "3" },
                new[] { "rentaltype", "location", "fullname", "mobile", "gender", "startdate", "enddate", "notifydays" }.Select(f => Text("rentalitemdetail_detail_" + f)));

            Device.Back();
            WaitForScreen("MainActivity");
            // The cast exposes the vibrations the device has recorded; clearing them leaves only
            // the long press's.
            var vibrations = ((VibrateImplementation)CrossVibrate.Current).Vibrations;
            vibrations.Clear();
            Device.LongClick(Device.Run(() => View<RecyclerView>(List).GetChildAt(0)));
            WaitForScreen("RentalItemDetailActivity");
            // Exactly one vibration, with the value 300, must come before the detail screen.
            Assert.Equal(new[] { 300 }, vibrations);
        }

        // Add an item in three steps (area and type; its contact; dates and notify days); Save lists it and syncs it.
        [Fact]
        public void AddAnItemInThreeStepsSavesAndSyncsIt()
        {
            using var other = SignedInWith(o => { });
            Click("famInvite");
            WaitForScreen("AddRentalItemActivity");
            Type("addrentalitem_editarea", "Riyadh");
            // Position 1 of the type spinner is shown later as "Apartment".
            Session.Select("addrentalitem_spinnerrentaltype", 1);
            Click("addrentalitem_nextbtn");

            WaitForScreen("AddContactActivity");
            Type("nameedit", "Sara Ali");
            Type("mobileedit", "050 111-2222");
            // The mobile field drops spaces and dashes, so "050 111-2222" becomes "0501112222".
            Assert.Equal("0501112222", Text("mobileedit"));
            // Gender position 2 reaches the server as "Female".
            Session.Select("genderspinner", 2);
            Click("savebtn");

            WaitForScreen("AddRentalItemDatesActivity");
            Click("startbtn");
            // The Hijri switch has not been turned on for this user, so the dialog uses the
            // Gregorian calendar.
            Assert.Equal(HijriCalendarDialog.Mode.Gregorian, HijriCalendarDialog.CalendarMode);
            Device.Date(DateTime.Today.Year + 1, 3, 10);
            Assert.Equal("10/03/" + (DateTime.Today.Year + 1), Text("startedit"));
            // A second start pick, 10/03/2019, makes the end field show the next day, 11/03/2019.
            Click("startbtn");
            Device.Date(2019, 3, 10);
            Assert.Equal("11/03/2019", Text("endedit"));
            Click("endbtn");
            Device.Date(2019, 3, 20);
            // An empty notify field is refused with a toast, and the screen stays on the dates
            // step.
            Type("notify", "");
            Click("savebtn");
            WaitFor(() => Device.Toasts.Any(t => t.Text == "Enter the number of days before the end to be reminded."), "the notify days' toast");
            Assert.Equal("AddRentalItemDatesActivity", Screen);
            Type("notify", "3");
            Click("savebtn");

            WaitForScreen("MainActivity");
            Session.WaitForRows(List, "Apartment | Sara Ali | 20/03/2019");
            // The user had no items before, so the new item is the only one.
            var id = RentalItemRepository.GetRentalItems().Single().RentalItemId;
            // Waits until the server has both the item and a contact, because the two are synced
            // on their own.
            WaitFor(() => other.Find("GetRentalItemList", "RentalItemId", id) != null && other.Get("GetContactList").Any(), "the item and its contact on the server");
            var item = other.Find("GetRentalItemList", "RentalItemId", id);
            Assert.Equal(("Apartment", "Riyadh", 3), ((string)item["RentalType"], (string)item["City"], (int)item["NotifyDays"]));
            var contact = other.Find("GetContactList", "ContactId", (string)item["ContactId"]);
            Assert.Equal(("Sara Ali", "0501112222", "Female"), ((string)contact["FullName"], (string)contact["Mobile"], (string)contact["Gender"]));
        }

        // On a device older than Lollipop, which has no scene transitions: a tap opens the item, log out
        // from Help, Settings or Contacts opens Welcome, and Next opens the contact step.
        [Fact]
        public void AnOlderDeviceOpensTheScreensWithoutSceneTransitions()
        {
            using var other = SignedInWith(o => o.Put("AddRentalItem", o.Item("r1", "c1", "House", Due)));
            // Kitkat is older than Lollipop; the finally block sets M again so the following tests
            // run on the later version.
            Device.SdkInt = Android.OS.BuildVersionCodes.Kitkat;
            try
            {
                Session.WaitForRows(List, "House | Omar Hassan | 20/03/2019");
                Device.Click(Device.Run(() => View<RecyclerView>(List).GetChildAt(0)));
                WaitForScreen("RentalItemDetailActivity");
                Device.Back();
                WaitForScreen("MainActivity");
                // Each entry gives a drawer item, the screen it opens and that screen's log-out
                // menu id.
                foreach (var (item, screen, logout) in new[] { ("nav_help", "HelpActivity", "nav_logout"), ("nav_settings", "SettingsActivity", "main_drawer_item_logout"), ("nav_contacts", "ContactsActivity", "fifth_item") })
                {
                    SettingsTests.Drawer(item, screen);
                    Device.Menu(Device.Id(logout));
                    // The positive button confirms the log-out question.
                    Device.PressDialog(Android.Content.DialogButtonType.Positive);
                    WaitForScreen("WelcomeActivity");
                    // Signs the same user back in before the next drawer item is tried.
                    SignIn(other.User, stay: false, fresh: false);
                }
                Click("famInvite");
                WaitForScreen("AddRentalItemActivity");
                Click("addrentalitem_nextbtn");
                WaitForScreen("AddContactActivity");
            }
            finally
            {
                Device.SdkInt = Android.OS.BuildVersionCodes.M;
            }
        }

        // With the Hijri setting on, the date dialog is a Hijri calendar; an end before the start is refused.
        [Fact]
        public void DatesFollowTheCalendarSettingAndAnEndBeforeTheStartIsRefused()
        {
            using var other = SignedInWith(o => { });
            Device.Menu(Device.Id("nav_settings"));
            WaitForScreen("SettingsActivity");
            // Turns the Hijri setting on; the drawer item then goes back to Main.
            Click("hijri_switch");
            Device.Menu(Device.Id("main_drawer_item_1"));
            WaitForScreen("MainActivity");
            Click("famInvite");
            WaitForScreen("AddRentalItemActivity");
            Click("addrentalitem_nextbtn");
            WaitForScreen("AddContactActivity");
            // Saving the contact step with empty fields still moves on to the dates step.
            Click("savebtn");
            WaitForScreen("AddRentalItemDatesActivity");

            Click("startbtn");
            Assert.Equal(HijriCalendarDialog.Mode.Hijri, HijriCalendarDialog.CalendarMode);
            // 1440 is a Hijri year, because the dialog is now in Hijri mode.
            Device.Date(1440, 7, 10);
            Click("endbtn");
            // The end is one day before the start, so Save must refuse it.
            Device.Date(1440, 7, 9);
            Click("savebtn");
            WaitFor(() => Device.Toasts.Any(), "the toast");
            Assert.Equal("The end date must be at least one day after the start date.", Device.Toasts.Last().Text);
            Assert.Equal("AddRentalItemDatesActivity", Screen);
            // The earlier steps have already stored the item, so exactly one exists; it still has
            // no end date.
            Assert.Null(RentalItemRepository.GetRentalItems().Single().EndDate);
        }

        // Edit runs the three steps with the item's values filled in; Save keeps the changes and syncs them.
        [Fact]
        public void EditRunsTheStepsWithTheValuesFilledIn()
        {
            using var other = SignedInWith(o => o.Put("AddRentalItem", o.Item("r1", "c1", "House", Due)));
            Session.WaitForRows(List, "House | Omar Hassan | 20/03/2019");
            Device.Click(Device.Run(() => View<RecyclerView>(List).GetChildAt(0)));
            WaitForScreen("RentalItemDetailActivity");
            Click("rentalitemdetail_editbtn");

            WaitForScreen("AddRentalItemActivity");
            // The filled-in values come from r1: its city and the spinner position of "House", 2.
            Assert.Equal(("Riyadh", 2), (Text("addrentalitem_editarea"), View<Spinner>("addrentalitem_spinnerrentaltype").SelectedItemPosition));
            Type("addrentalitem_editarea", "Jeddah");
            Click("addrentalitem_nextbtn");
            WaitForScreen("AddContactActivity");
            // Gender position 1 is "Male", c1's gender.
            Assert.Equal(("Omar Hassan", "0501234567", 1), (Text("nameedit"), Text("mobileedit"), View<Spinner>("genderspinner").SelectedItemPosition));
            Type("nameedit", "Omar H.");
            Click("savebtn");
            WaitForScreen("AddRentalItemDatesActivity");
            Assert.Equal(("10/03/2019", "20/03/2019", "3"), (Text("startedit"), Text("endedit"), Text("notify")));
            Type("notify", "5");
            Click("savebtn");

            WaitForScreen("MainActivity");
            Session.WaitForRows(List, "House | Omar H. | 20/03/2019");
            // Polls until both the notify days and the contact's name have changed on the server;
            // the city is checked once they have.
            WaitFor(() => (int)other.Find("GetRentalItemList", "RentalItemId", "r1")["NotifyDays"] == 5
                && (string)other.Find("GetContactList", "ContactId", "c1")["FullName"] == "Omar H.", "the changes on the server");
            Assert.Equal("Jeddah", (string)other.Find("GetRentalItemList", "RentalItemId", "r1")["City"]);
        }

        // Delete the item only (its contact stays), or the item with its contact; both reach the server.
        [Fact]
        public void DeleteTheItemOnlyOrWithItsContact()
        {
            using var other = SignedInWith(o =>
            {
                // A second contact, so that deleting r2 together with its contact does not remove
                // c1.
                o.Put("AddContact", o.Contact("c2", "Sara Ali"));
                o.Put("AddRentalItem", o.Item("r1", "c1", "House", Due));
                o.Put("AddRentalItem", o.Item("r2", "c2", "Room", Due));
            });
            Session.WaitForRows(List, "House | Omar Hassan | 20/03/2019", "Room | Sara Ali | 20/03/2019");
            Device.Click(Device.Run(() => View<RecyclerView>(List).GetChildAt(0)));
            WaitForScreen("RentalItemDetailActivity");
            Click("rentalitemdetail_deletebtn");
            // -2 is Android's negative dialog button: only the item is deleted and c2's contact
            // stays.
            Device.PressDialog(-2);
            WaitForScreen("MainActivity");
            Session.WaitForRows(List, "Room | Sara Ali | 20/03/2019");

            Device.Click(Device.Run(() => View<RecyclerView>(List).GetChildAt(0)));
            WaitForScreen("RentalItemDetailActivity");
            Click("rentalitemdetail_deletebtn");
            // -1 is the positive button: r2 is deleted together with its contact c2.
            Device.PressDialog(-1);
            WaitForScreen("MainActivity");
            Session.WaitForRows(List);
            Assert.True(View("norentalitemheaderview").IsShown);
            // c1 remains on the device because the first delete kept its contact.
            Assert.Equal(new[] { "Omar Hassan" }, ContactRepository.GetContacts().Select(c => c.FullName));

            // Deleted rows stay on the server with a Deleted flag, and this local function reads
            // that flag.
            bool Deleted(string method, string key, string id) => (bool)other.Find(method, key, id)["Deleted"];
            WaitFor(() => Deleted("GetRentalItemList", "RentalItemId", "r1") && Deleted("GetRentalItemList", "RentalItemId", "r2") && Deleted("GetContactList", "ContactId", "c2"), "the deletes on the server");
            Assert.False(Deleted("GetContactList", "ContactId", "c1"));
        }
    }
}
