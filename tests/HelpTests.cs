using System;
using System.Linq;
using Android.Host;
using Android.Webkit;
using Android.Widget;
using Xunit;
using static MelviTix.Tests.AppHost;
using static MelviTix.Tests.SettingsTests;
using RecyclerView = Android.Support.V7.Widget.RecyclerView;

namespace MelviTix.Tests
{
    // The Help hub opens each page below from Main's drawer.
    [Collection("app")]
    public class HelpTests
    {
        static void Open(string item, string screen)
        {
            Drawer("nav_help", "HelpActivity");
            Click(item);
            WaitForScreen(screen);
        }

        // Feedback reaches the server and the toast thanks; in a restored session the sync never reached (no local
        // user) the toast says it could not be sent.
        [Fact]
        public void FeedbackIsSentOrTheToastSaysItFailed()
        {
            SignIn();
            Open("feedback_layout", "FeedbackActivity");
            Type("feedbackdata", "Nice app");
            Click("submitbtn");
            WaitForToast("Thank you, your feedback was sent.");
            Assert.True(string.IsNullOrEmpty(Text("feedbackdata")));

            RestoreUnsyncedSession();
            Open("feedback_layout", "FeedbackActivity");
            Type("feedbackdata", "Nice app");
            Click("submitbtn");
            WaitForToast("Your feedback could not be sent.");
        }

        // About shows the manifest's version; the sixth tap on the logo opens the creator card, a tap around it closes it.
        [Fact]
        public void AboutShowsTheVersionAndSixTapsOpenTheCreatorCard()
        {
            SignIn();
            Open("about_layout", "AboutActivity");
            Assert.Equal("Version 1.0", Text("appVer"));
            for (var i = 0; i < 5; i++)
                Click("logo");
            Assert.Equal("AboutActivity", Screen);
            Click("logo");
            WaitForScreen("CreatorActivity");
            Click("outerLayout");
            WaitForScreen("AboutActivity");
        }

        // The web view loads the privacy page from the server's address.
        [Fact]
        public void PrivacyPageLoadsFromTheServer()
        {
            SignIn();
            Open("privacy_layout", "PrivacyActivity");
            Assert.Equal(AppHost.Server + "privacy.aspx", View<WebView>("webView").Url);
        }

        // Every licence is listed, sorted by name.
        [Fact]
        public void LicencesAreListedByName()
        {
            SignIn();
            Open("licenses_layout", "LicensesActivity");
            var names = Device.Run(() =>
            {
                var list = View<RecyclerView>("recycler_view_license");
                return Enumerable.Range(0, list.ChildCount).Select(i => list.GetChildAt(i).FindViewById<TextView>(Device.Id("licenseName")).Text).ToList();
            });
            Assert.Equal(Models.Licenses.GetLicenseList().Select(l => l.LicenseName).OrderBy(n => n, StringComparer.Ordinal), names);
        }
    }
}
