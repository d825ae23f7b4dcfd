using System.Linq;
using Android.Host;
using Android.Widget;
using Plugin.Vibrate;
using Xunit;
using static MelviTix.Tests.AppHost;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;

namespace MelviTix.Tests
{
    [Collection("app")]
    public class ContactTests
    {
        const string List = "contactrecycler";

        // Signed in, on Contacts; the other device of the same user has put the given contacts on the server.
        static OtherDevice OnContacts(params (string Id, string Name, string Mobile, string Gender)[] contacts)
        {
            var other = new OtherDevice(RegisterUser());
            foreach (var c in contacts)
                other.Put("AddContact", other.Contact(c.Id, c.Name, c.Mobile, c.Gender));
            SignIn(other.User, stay: false);
            Device.Menu(Device.Id("nav_contacts"));
            WaitForScreen("ContactsActivity");
            return other;
        }

        static void OpenRow(int row, bool longPress = false)
        {
            var view = Device.Run(() => View<RecyclerView>(List).GetChildAt(row));
            if (longPress)
                Device.LongClick(view);
            else
                Device.Click(view);
            WaitForScreen("AddContactActivity");
        }


        // Contacts lists the contacts sorted by name (case aside), "Unknown" for an empty field; the empty state.
        [Fact]
        public void ContactsListsSortedWithUnknownForEmptyFields()
        {
            using var other = OnContacts();
            Assert.True(View("no_contacts_layout").IsShown);
            other.Put("AddContact", other.Contact("c1", "Zed Ali", "0501234567", "Male"));
            other.Put("AddContact", other.Contact("c2", "adam"));
            Session.WaitForRows(List, "adam | Unknown | Unknown", "Zed Ali | 0501234567 | Male");
            Assert.False(View("no_contacts_layout").IsShown);
        }

        // Add a contact (a mobile number is tidied only when it is one); it is listed and synced.
        [Fact]
        public void AddAContact()
        {
            using var other = OnContacts();
            Click("fab_menu");
            WaitForScreen("AddContactActivity");
            Assert.False(View("deletebtn").IsShown);
            Type("nameedit", "Sara Ali");
            Type("mobileedit", "call me");
            Assert.Equal("call me", Text("mobileedit"));
            Type("mobileedit", "+966 (50) 111-2222");
            Assert.Equal("+966501112222", Text("mobileedit"));
            Session.Select("genderspinner", 2);
            Click("savebtn");
            WaitForScreen("ContactsActivity");
            Session.WaitForRows(List, "Sara Ali | +966501112222 | Female");
            WaitFor(() => other.Get("GetContactList").Any(c => (string)c["FullName"] == "Sara Ali" && (string)c["Gender"] == "Female"), "the contact on the server");
        }

        // A tap, or a long press (a vibration first), opens the contact filled in; Save keeps the change and syncs it.
        [Fact]
        public void EditAContact()
        {
            using var other = OnContacts(("c1", "Omar Hassan", "0501234567", "Male"));
            Session.WaitForRows(List, "Omar Hassan | 0501234567 | Male");
            var vibrations = ((VibrateImplementation)CrossVibrate.Current).Vibrations;
            vibrations.Clear();
            OpenRow(0, longPress: true);
            Assert.Equal(new[] { 300 }, vibrations);
            Device.Back();
            WaitForScreen("ContactsActivity");

            OpenRow(0);
            Assert.Equal(("Omar Hassan", "0501234567", 1), (Text("nameedit"), Text("mobileedit"), View<Spinner>("genderspinner").SelectedItemPosition));
            Type("nameedit", "Omar H.");
            Session.Select("genderspinner", 2);
            Click("savebtn");
            WaitForScreen("ContactsActivity");
            Session.WaitForRows(List, "Omar H. | 0501234567 | Female");
            WaitFor(() => (string)other.Find("GetContactList", "ContactId", "c1")["FullName"] == "Omar H.", "the change on the server");
        }

        // Delete a contact (only the contact: the contacts screen offers no "delete all"); the delete is synced.
        [Fact]
        public void DeleteAContact()
        {
            using var other = OnContacts(("c1", "Omar Hassan", "0501234567", "Male"));
            Session.WaitForRows(List, "Omar Hassan | 0501234567 | Male");
            OpenRow(0);
            Click("deletebtn");
            var dialog = (Android.Support.V7.App.AlertDialog)Device.Dialog;
            Assert.Null(dialog.ButtonText(Android.Content.DialogButtonType.Positive));
            Device.PressDialog(-2);
            WaitForScreen("ContactsActivity");
            Session.WaitForRows(List);
            Assert.True(View("no_contacts_layout").IsShown);
            WaitFor(() => (bool)other.Find("GetContactList", "ContactId", "c1")["Deleted"], "the delete on the server");
        }
    }
}
