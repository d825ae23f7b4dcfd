using System;
using System.Linq;
using Android.Host;
using Android.Widget;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.SignalR;
using Microsoft.AspNet.SignalR.Client;
using Plugin.Connectivity;
using Xunit;
using static MelviTix.Tests.AppHost;

namespace MelviTix.Tests
{
    [Collection("app")]
    public class SignInTests
    {
        internal static bool Enabled(string id) => Device.Run(() => View(id).Enabled);

        internal static void WaitForSnackbar(string text) => WaitFor(() => Device.Snackbar?.Text == text, "the snackbar " + text + " (shows " + Device.Snackbar?.Text + ")");

        internal static string Account() => "g" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@gmail.com";

        // The Google button, then the device's account picker answered with the account.
        internal static void SignInWithGoogle(string account)
        {
            Click("GoogleButton");
            WaitFor(() => Device.Request != null, "the account picker");
            Device.AnswerAccount(account);
        }

        // Sign in with user name and password; a wrong password shows the snackbar whose action opens Forgot password.
        [Fact]
        public void SignInWithPasswordOpensMainAndAWrongOneOffersReset()
        {
            var user = RegisterUser();
            FreshStart();
            WaitForScreen("WelcomeActivity");
            Type("UsernameText", user);
            Type("PasswordText", "wrong12");
            Click("LoginButton");
            WaitForSnackbar("Wrong user name or password.");
            Device.PressSnackbar();
            WaitForScreen("ForgotPasswordActivity");

            Device.Back();
            WaitForScreen("WelcomeActivity");
            Type("UsernameText", user);
            Type("PasswordText", "secret12");
            Device.Done(View<TextView>("PasswordText"));
            WaitForScreen("MainActivity");
            Assert.Equal(user, SharedPrefsHelper.Getsharedpref("UserName"));
        }

        // Sign-in's field checks: spaces leave the user name, Sign in waits for 6 characters of each; Done shows what is missing.
        [Fact]
        public void SignInChecksTheFieldsBeforeCallingTheServer()
        {
            FreshStart();
            WaitForScreen("WelcomeActivity");
            Device.Done(View<TextView>("PasswordText"));
            WaitForSnackbar("The user name must have at least 6 characters.");

            Type("UsernameText", "ann abel");
            Assert.Equal("annabel", View<TextView>("UsernameText").Text);
            Type("PasswordText", "abc");
            Assert.False(Enabled("LoginButton"));
            Device.Done(View<TextView>("PasswordText"));
            WaitForSnackbar("The password must have at least 6 characters.");
            Type("PasswordText", "abcdef");
            Assert.True(Enabled("LoginButton"));
        }

        // "stay signed in" is kept; with it on, the next start restores the session and goes straight to Main.
        [Fact]
        public void StaySignedInTakesTheNextStartStraightToMain()
        {
            var user = RegisterUser();
            FreshStart();
            WaitForScreen("WelcomeActivity");
            Type("UsernameText", user);
            Type("PasswordText", "secret12");
            Click("LoginButton");
            WaitForScreen("MainActivity");

            Restart();
            WaitForScreen("WelcomeActivity");
            Assert.False(Device.Run(() => View<CompoundButton>("SaveDataSwitch").Checked));
            Click("SaveDataSwitch");
            Restart();
            WaitForScreen("MainActivity");
            Assert.Equal(user, MyApplication.UserName);
        }

        // Google sign-in; a new account registers with no input and goes on to step 3, a known one to Main;
        // the service connects the hub, and a Google user whose saved token is refused at the next start is signed in again.
        [Fact]
        public void GoogleSignInRegistersOrSignsInAndSignsInAgainWhenTheTokenIsRefused()
        {
            var account = Account();
            FreshStart();
            WaitForScreen("WelcomeActivity");
            SignInWithGoogle(account);
            WaitForScreen("RegisterStep3Activity");
            Assert.Equal(account, SharedPrefsHelper.Getsharedpref("UserName"));

            FreshStart();
            WaitForScreen("WelcomeActivity");
            Click("SaveDataSwitch");
            SignInWithGoogle(account);
            WaitForScreen("MainActivity");
            WaitFor(() => SignalRClient.Instance.State == ConnectionState.Connected && UserRepository.GetUser(account) != null, "the hub and the user's sync");

            SharedPrefsHelper.Savesharedpref("AccessToken", "stale");
            SignalRClient.Instance.HubConnection.Stop();
            Restart();
            WaitFor(() => SharedPrefsHelper.Getsharedpref("AccessToken") != "stale" && SignalRClient.Instance.State == ConnectionState.Connected, "a new token and the hub");
            Assert.Equal("MainActivity", Screen);
        }

        // The Twitter button does nothing; Join opens registration, "Forgot password?" the reset.
        [Fact]
        public void JoinAndForgotPasswordOpenTheirScreensAndTwitterDoesNothing()
        {
            FreshStart();
            WaitForScreen("WelcomeActivity");
            Click("TwitterButton");
            Device.WaitIdle();
            Assert.True(Device.Request == null && Device.Snackbar == null && Device.Run(() => View("LoginButton").IsShown));
            Click("JoinButton");
            WaitForScreen("RegisterEmailActivity");
            Device.Back();
            WaitForScreen("WelcomeActivity");
            Click("ForgotPassword");
            WaitForScreen("ForgotPasswordActivity");
        }

        // The wallpaper steps 1, 2, 3, 1 over the launches.
        [Fact]
        public void TheWallpaperStepsOneImagePerLaunch()
        {
            FreshStart();
            foreach (var n in new[] { 1, 2, 3, 1 })
            {
                WaitForScreen("WelcomeActivity");
                Assert.Equal("Drawable/wallpaper" + n, Device.Run(() => View<ImageView>("bgimage").Drawable.ToString()));
                Restart();
            }
        }

        // Offline, sign-in warns, the network toast shows once in an outage, and the sign-in fails; back online it works.
        [Fact]
        public void OfflineSignInWarnsOnceAndFails()
        {
            var user = RegisterUser();
            FreshStart();
            WaitForScreen("WelcomeActivity");
            Type("UsernameText", user);
            Type("PasswordText", "secret12");
            ConnectivityImplementation.Connected = false;
            try
            {
                Click("LoginButton");
                WaitForSnackbar("Wrong user name or password.");
                Click("LoginButton");
                WaitForSnackbar("Wrong user name or password.");
                Assert.Equal(new[] { "Network problem. Please check your connection." }, Device.Toasts.Select(t => t.Text));
            }
            finally
            {
                ConnectivityImplementation.Connected = true;
            }
            Click("LoginButton");
            WaitForScreen("MainActivity");
        }
    }
}
