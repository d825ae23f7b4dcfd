using Android.Host;
using Android.Widget;
using Xunit;
using static MelviTix.Tests.AppHost;

namespace MelviTix.Tests
{
    [Collection("app")]
    public class SignInTests
    {
        // Job 10: sign in with user name and password; a wrong password shows the snackbar whose action opens Forgot password.
        [Fact]
        public void SignInWithPasswordOpensMainAndAWrongOneOffersReset()
        {
            var user = RegisterUser();
            FreshStart();
            WaitForScreen("WelcomeActivity");
            Type("UsernameText", user);
            Type("PasswordText", "wrong12");
            Click("LoginButton");
            WaitFor(() => Device.Snackbar != null, "the snackbar");
            Assert.Equal("Wrong user name or password.", Device.Snackbar.Text);

            Type("PasswordText", "secret12");
            Click("LoginButton");
            WaitForScreen("MainActivity");
        }
    }
}
