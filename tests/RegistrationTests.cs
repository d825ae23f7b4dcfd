using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Text;
using System.Threading;
using Android.Host;
using Android.Widget;
using MelviTix.Activities.Welcome;
using MelviTix.DAL;
using MelviTix.Helpers;
using SkiaSharp;
using Xunit;
using static MelviTix.Tests.AppHost;
using static MelviTix.Tests.SignInTests;

namespace MelviTix.Tests
{
    // The server's console, where it prints the links it would mail; opening one is the user's click on it.
    sealed class Mailbox : TextWriter
    {
        static readonly List<string> lines = new List<string>();
        readonly TextWriter inner = Console.Out;

        static Mailbox() => Console.SetOut(new Mailbox());

        public override Encoding Encoding => inner.Encoding;
        public override void Write(char value) => inner.Write(value);

        public override void WriteLine(string value)
        {
            lock (lines)
                lines.Add(value);
            inner.WriteLine(value);
        }

        // Does what sends the mail, then clicks the link mailed to the address.
        public static void Confirm(string address, Action send)
        {
            int seen;
            lock (lines)
                seen = lines.Count;
            send();
            string link = null;
            WaitFor(() => (link = Mailed(seen, address)) != null, "the mail to " + address);
            using var http = new HttpClient();
            http.GetAsync(link).Result.EnsureSuccessStatusCode();
        }

        static string Mailed(int seen, string address)
        {
            var prefix = $"Mail to {address}: confirm at ";
            lock (lines)
                return lines.Skip(seen).LastOrDefault(l => l != null && l.StartsWith(prefix))?.Substring(prefix.Length);
        }
    }

    [Collection("app")]
    public class RegistrationTests
    {
        static string Email() => "r" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
        static bool Shown(string id) => Device.Run(() => View(id).IsShown);

        static bool SignsIn(string name, string password)
        {
            using var http = new HttpClient();
            var form = new FormUrlEncodedContent(new Dictionary<string, string> { ["grant_type"] = "password", ["username"] = name, ["password"] = password });
            return http.PostAsync(AppHost.Server + "token", form).Result.IsSuccessStatusCode;
        }

        // A countdown's last second: the screen's own counter of the seconds left.
        static void LastSecond(Type screen) => Device.Run(() => screen.GetField("_sendcountSeconds", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, 1));

        static void OpenRegistration()
        {
            FreshStart();
            WaitForScreen("WelcomeActivity");
            Click("JoinButton");
            WaitForScreen("RegisterEmailActivity");
        }

        static void TypeEmail(string email, bool free)
        {
            Type("emailedit", email);
            WaitFor(() => Enabled("verifybtn") == free, "Send " + (free ? "enabled" : "disabled") + " for " + email);
        }

        // A free address, Send, the mailed link clicked; then a password typed twice makes the account and signs in.
        [Fact]
        public void RegistrationConfirmsTheEmailMakesTheAccountAndSignsIn()
        {
            var email = Email();
            OpenRegistration();
            TypeEmail(email, true);
            Mailbox.Confirm(email, () =>
            {
                Click("verifybtn");
                WaitFor(() => Shown("countdown") && Text("countdown").StartsWith("02:5") && !Enabled("emailedit"), "the countdown");
            });
            WaitForScreen("RegisterStep2Activity");
            Assert.Equal(email, Text("usernameedit"));
            Type("passwordedit", "secret1");
            Type("confirmpasswordedit", "secre");
            Assert.False(Enabled("continueBtn"));
            Type("confirmpasswordedit", "secret2");
            Assert.False(Enabled("continueBtn"));
            Type("confirmpasswordedit", "secret1");
            Click("continueBtn");
            WaitForScreen("RegisterStep3Activity");
            Assert.True(SignsIn(email, "secret1"));
            Assert.Equal(email, SharedPrefsHelper.Getsharedpref("UserName"));
            Assert.NotNull(SharedPrefsHelper.Getsharedpref("AccessToken"));
        }

        // An invalid or taken address disables Send (a taken one says so); an
        // unconfirmed link times out and Send works again; an address taken meanwhile is refused at step 2 with the server's reason.
        [Fact]
        public void TheEmailIsCheckedTheLinkTimesOutAndTheServerCanRefuse()
        {
            var email = Email();
            var taken = Email();
            RegisterUser(taken);
            OpenRegistration();
            TypeEmail(email, true);
            // Send pressed before the typing check has seen a taken address checks it first, and sends nothing.
            Type("emailedit", taken);
            Click("verifybtn");
            WaitForSnackbar("This email address is already registered.");
            Thread.Sleep(300);
            Assert.False(Shown("countdown"));
            TypeEmail("someone@example", false);
            TypeEmail(taken, false);
            WaitForSnackbar("This email address is already registered.");
            Assert.Equal("Forgot password?", Device.Run(() => Device.Snackbar.ActionText));
            TypeEmail(email, true);

            Click("verifybtn");
            WaitFor(() => Shown("countdown") && Text("countdown") != "", "the countdown");
            LastSecond(typeof(RegisterEmailActivity));
            WaitForSnackbar("The email was not confirmed in time. You can send it again.");
            Assert.True(Enabled("verifybtn") && Enabled("emailedit") && !Shown("countdown"));

            Mailbox.Confirm(email, () => Click("verifybtn"));
            WaitForScreen("RegisterStep2Activity");
            RegisterUser(email);
            Type("passwordedit", "secret1");
            Type("confirmpasswordedit", "secret1");
            Click("continueBtn");
            WaitForSnackbar($"Name {email} is already taken.");
            Assert.Equal("RegisterStep2Activity", Screen);
            Assert.True(SignsIn(email, "secret12"));
        }

        // Step 3 (reached here through Google): an avatar from the gallery, then the camera; an unknown place
        // is refused, a known one fills city and country; Continue uploads the avatar, saves the profile here and on the server.
        [Fact]
        public void StepThreeUploadsTheAvatarAndSavesTheProfile()
        {
            var account = Account();
            var picture = Path.Combine(Device.Folder, "face.png");
            using (var bitmap = new SKBitmap(64, 64))
            {
                bitmap.Erase(SKColors.Teal);
                File.WriteAllBytes(picture, bitmap.Encode(SKEncodedImageFormat.Png, 100).ToArray());
            }
            FreshStart();
            WaitForScreen("WelcomeActivity");
            SignInWithGoogle(account);
            WaitForScreen("RegisterStep3Activity");
            Assert.False(Enabled("continueBtn"));
            foreach (var source in new[] { "register_avatar_media", "register_avatar_camera" })
            {
                if (!Shown(source))
                    Click("fabmenu");
                Click(source);
                WaitFor(() => Device.Request != null, "the gallery or camera");
                Device.AnswerFile(picture);
                WaitFor(() => MyApplication.Avatar != null && MyApplication.Avatar.EndsWith(source.EndsWith("camera") ? ".jpg" : "face.png"), "the picture");
            }
            WaitFor(() => Device.Run(() => View<ImageView>("avatarImageView").Drawable) is Android.Graphics.Drawables.BitmapDrawable, "the avatar shown");

            Click("locationbutton");
            Device.AnswerPlace(0, 0);
            WaitFor(() => Device.Toasts.Any(t => t.Text == "The location could not be found."), "the unknown place's toast");
            Assert.False(Enabled("continueBtn"));
            Click("locationbutton");
            Device.AnswerPlace(24.70, 46.68);
            WaitFor(() => Enabled("continueBtn"), "a place");
            Assert.Equal(("Riyadh", "Saudi Arabia"), (Text("cityEdit"), Text("countryEdit")));

            Click("continueBtn");
            WaitForScreen("MainActivity");
            var user = UserRepository.GetUser(account);
            Assert.Equal(("Riyadh", "Saudi Arabia"), (user.Location, user.Country));
            Assert.StartsWith(AppHost.Server + "avatars/", user.Avatar);
            using (var http = new HttpClient())
                Assert.NotEmpty(http.GetByteArrayAsync(user.Avatar).Result);

            FreshStart();
            WaitForScreen("WelcomeActivity");
            SignInWithGoogle(account);
            WaitForScreen("MainActivity");
            WaitFor(() => UserRepository.GetUser(account)?.Location == "Riyadh", "the profile from the server");
        }

        // Step 3 when the avatar's upload fails (a picture that cannot be read): the profile is saved without an avatar, not
        // with the picture's address on the device.
        [Fact]
        public void StepThreeSavesNoAvatarWhenItsUploadFails()
        {
            var account = Account();
            var picture = Path.Combine(Device.Folder, "broken.png");
            File.WriteAllText(picture, "not a picture");
            FreshStart();
            WaitForScreen("WelcomeActivity");
            SignInWithGoogle(account);
            WaitForScreen("RegisterStep3Activity");
            Click("fabmenu");
            Click("register_avatar_media");
            WaitFor(() => Device.Request != null, "the gallery");
            Device.AnswerFile(picture);
            WaitFor(() => MyApplication.Avatar != null, "the picture");
            Click("locationbutton");
            Device.AnswerPlace(24.70, 46.68);
            WaitFor(() => Enabled("continueBtn"), "a place");
            Click("continueBtn");
            WaitForScreen("MainActivity");
            Assert.Null(UserRepository.GetUser(account).Avatar);
        }

        // Continue waits for a user name; no token for an unknown user; a known one types the new password twice
        // (a mismatch says so); an unconfirmed link times out and the form starts again; a reset that fails can be confirmed
        // again; the clicked link resets the password and signs in.
        [Fact]
        public void ForgotPasswordResetsThePasswordOnceTheLinkIsClicked()
        {
            var email = Email();
            RegisterUser(email);
            FreshStart();
            WaitForScreen("WelcomeActivity");
            Click("ForgotPassword");
            WaitForScreen("ForgotPasswordActivity");
            Type("melviTixedit", "abc");
            Assert.False(Enabled("resetbtn"));
            Type("melviTixedit", Email());
            Click("resetbtn");
            WaitForSnackbar("The password reset could not be started.");

            Type("melviTixedit", email);
            for (var round = 0; round < 2; round++)
            {
                Click("resetbtn");
                WaitFor(() => Shown("editpassword") && !Enabled("melviTixedit") && !Shown("resetbtn"), "the new password fields");
                Type("editpassword", "newpass1");
                Type("editconfrimpassword", "newpass2");
                Assert.False(Enabled("resetpasswordbtn"));
                if (round == 0)
                {
                    WaitForSnackbar("The passwords do not match.");
                    Type("editconfrimpassword", "newpass1");
                    Click("resetpasswordbtn");
                    WaitFor(() => Text("countdown").StartsWith("00:5"), "the countdown");
                    LastSecond(typeof(ForgotPasswordActivity));
                    WaitForSnackbar("The email was not confirmed in time. You can send it again.");
                    Assert.True(Enabled("melviTixedit") && Enabled("resetbtn") && Text("editpassword") == "");
                }
            }
            Type("editconfrimpassword", "newpass1");
            // A reset whose token a newer request replaced fails; Reset again and a new link then reset the password.
            Mailbox.Confirm(email, () =>
            {
                Click("resetpasswordbtn");
                using var http = new HttpClient();
                http.PostAsync(AppHost.Server + "api/account/forgotpassword", new StringContent($"{{\"UserName\":\"{email}\"}}", Encoding.UTF8, "application/json")).Result.EnsureSuccessStatusCode();
            });
            WaitForSnackbar("Something went wrong. Please try again.");
            Click("resetbtn");
            WaitFor(() => Shown("resetpasswordbtn"), "a new reset token");
            Mailbox.Confirm(email, () => Click("resetpasswordbtn"));
            WaitForScreen("MainActivity");
            Assert.True(SignsIn(email, "newpass1"));
            Assert.False(SignsIn(email, "secret12"));
        }
    }
}
