/*
 * Runs the launch screen: it either jumps straight to the main screen for a saved session or shows
 * a sign-in form with password login, Google sign-in, registration and password recovery.
 * Text-change handlers call Validated, which enables the login button and sets _validationMessage;
 * Login sends the request only while that message is null. Google sign-in sets _mShouldResolve,
 * connects the client, lets OnConnectionFailed and OnActivityResult drive any resolution screens,
 * and ends in OnConnected, which fetches a token and hands off to ExternalLogin. Handlers are
 * attached in OnResume and detached in OnPause.
 */
using System;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.Gms.Auth;
using Android.Gms.Common;
using Android.Gms.Common.Apis;
using Android.Gms.Plus;
using Android.Graphics;
using Android.OS;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Text;
using Android.Views;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Android.Widget;
using MelviTix.Helpers;
using MelviTix.Library;
using MelviTix.Models;
using MelviTix.Services;
using Plugin.Connectivity;
using Plugin.CurrentActivity;
using Plugin.Vibrate;
using Ixnenia.MaterialEditText;

namespace MelviTix.Activities.Welcome
{
    [Activity(Label = "@string/app_name", MainLauncher = true, LaunchMode = LaunchMode.SingleTop, NoHistory = false, WindowSoftInputMode = SoftInput.AdjustResize)]
    public class WelcomeActivity : AppCompatActivity, GoogleApiClient.IConnectionCallbacks, GoogleApiClient.IOnConnectionFailedListener
    {
        private RelativeLayout _parentLayout;
        private RelativeLayout _progresslayout;
        private ImageView _bgimage;
        private RelativeLayout _fadeLayout;
        private MaterialEditText _usernameedit;
        private MaterialEditText _passwordText;
        private Button _joinbtn;
        private Button _loginbtn;
        private Button _googleBtn;
        private Button _twitterBtn;
        private TextView _forgotpassword;
        private SwitchCompat _savedataswitch;

        /// <summary>
        /// One request code shared by the resolution screen, the consent intent from GetToken and
        /// the error dialog, so OnActivityResult handles all three through one branch.
        /// </summary>
        const int RcSignIn = 9001;
        /// <summary>
        /// Bundle keys under which the two resolution flags survive a restart of the activity,
        /// written in OnSaveInstanceState and read back in OnCreate.
        /// </summary>
        const string KeyIsResolving = "is_resolving";
        const string KeyShouldResolve = "should_resolve";
        GoogleApiClient _mGoogleApiClient;

        /// <summary>
        /// True while a Google resolution screen is open, which keeps OnConnectionFailed from
        /// launching a second one.
        /// </summary>
        bool _mIsResolving;
        /// <summary>
        /// True only after the user taps the Google button; it is cleared when a resolution is
        /// cancelled, so connection failures don't prompt the user on their own.
        /// </summary>
        bool _mShouldResolve;
        private bool _isTwitterAuthenticated;
        /// <summary>
        /// Null means the inputs passed validation; otherwise it holds the message Login shows
        /// instead of contacting the server.
        /// </summary>
        private string _validationMessage;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // A stored session with "save data" on skips the form entirely. The early return
            // leaves every view field and the Google client null, which is why OnResume, OnPause
            // and OnStop check for null.
            if (MyApplication.IsAuthenticated() && MyApplication.SaveData)
            {
                SetContentView(Resource.Layout.SimpleLoadingLayout);
                StartService(new Intent(this, typeof(MelviTixService)));
                var intent = new Intent(this, typeof(MainActivity));
                // ClearTask together with NewTask removes this activity from the back stack, so
                // Back from the main screen does not return here.
                intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
                ActivityCompat.StartActivity(this, intent, null);
                return;
            }

            SetContentView(Resource.Layout.WelcomeLayout);
            FindViewsByIds();
            BindWallpaper();

            // Fades the background from fully opaque to fully transparent over 5000 ms; FillAfter
            // keeps the image at that final alpha instead of snapping back.
            var anim = new AlphaAnimation(1, 0) { Duration = 5000, StartOffset = 0 };
            _bgimage.StartAnimation(anim);
            anim.FillAfter = true;

            var animfade = AnimationUtils.LoadAnimation(this, Resource.Animation.flip_horizontal_in);
            _fadeLayout.StartAnimation(animfade);

            // Restoring the flags after a restart stops a resolution that was already under way
            // from being started again.
            if (savedInstanceState != null)
            {
                _mIsResolving = savedInstanceState.GetBoolean(KeyIsResolving);
                _mShouldResolve = savedInstanceState.GetBoolean(KeyShouldResolve);
            }

            // The client is only built here; it stays unconnected until GoogleBtnClicked or
            // OnActivityResult calls Connect.
            _mGoogleApiClient = new GoogleApiClient.Builder(this)
                .AddConnectionCallbacks(this)
                .AddOnConnectionFailedListener(this)
                .AddApi(PlusClass.API)
                .AddScope(new Scope("profile"))
                .AddScope(new Scope("https://www.googleapis.com/auth/plus.login"))
                .AddScope(new Scope("https://www.googleapis.com/auth/plus.me"))
                .Build();

            _forgotpassword.Clickable = true;
            // The button starts disabled and is enabled only by Validated once both fields pass.
            _loginbtn.Enabled = false;
            _passwordText.EditorAction += HandleEditorAction;
            // Seeding the username message means a Done key press on an untouched form shows this
            // message instead of trying to log in.
            _validationMessage = GetString(Resource.String.username_validation);
            _savedataswitch.Checked = MyApplication.SaveData;
        }

        private void FindViewsByIds()
        {
            _parentLayout = FindViewById<RelativeLayout>(Resource.Id.WelcomeLayout);
            _progresslayout = FindViewById<RelativeLayout>(Resource.Id.ProgressLayout);
            _bgimage = FindViewById<ImageView>(Resource.Id.bgimage);
            _fadeLayout = FindViewById<RelativeLayout>(Resource.Id.FadeLayout);
            _usernameedit = FindViewById<MaterialEditText>(Resource.Id.UsernameText);
            _passwordText = FindViewById<MaterialEditText>(Resource.Id.PasswordText);
            _joinbtn = FindViewById<Button>(Resource.Id.JoinButton);
            _loginbtn = FindViewById<Button>(Resource.Id.LoginButton);
            _googleBtn = FindViewById<Button>(Resource.Id.GoogleButton);
            _twitterBtn = FindViewById<Button>(Resource.Id.TwitterButton);
            _forgotpassword = FindViewById<TextView>(Resource.Id.ForgotPassword);
            _savedataswitch = FindViewById<SwitchCompat>(Resource.Id.SaveDataSwitch);
        }

        private void BindWallpaper()
        {
            // Shows one of three wallpapers in turn and persists the number of the image just
            // shown, so the next launch picks the next one. Example: a stored 2 shows wallpaper3
            // and saves 3; on the next launch 3 shows wallpaper1 and saves 1. A value outside 0 to
            // 3 sets no image and saves nothing.
            switch (MyApplication.LastBackgroundImage)
            {
                case 0:
                    _bgimage.SetImageResource(Resource.Drawable.wallpaper1);
                    MyApplication.LastBackgroundImage = 1;
                    SharedPrefsHelper.SaveIntsharedpref("LastBackgroundImage", 1);
                    break;
                case 1:
                    _bgimage.SetImageResource(Resource.Drawable.wallpaper2);
                    MyApplication.LastBackgroundImage = 2;
                    SharedPrefsHelper.SaveIntsharedpref("LastBackgroundImage", 2);
                    break;
                case 2:
                    _bgimage.SetImageResource(Resource.Drawable.wallpaper3);
                    MyApplication.LastBackgroundImage = 3;
                    SharedPrefsHelper.SaveIntsharedpref("LastBackgroundImage", 3);
                    break;
                case 3:
                    _bgimage.SetImageResource(Resource.Drawable.wallpaper1);
                    MyApplication.LastBackgroundImage = 1;
                    SharedPrefsHelper.SaveIntsharedpref("LastBackgroundImage", 1);
                    break;
            }
        }

        /// <summary>
        /// Lets the keyboard's Done key on the password field submit the form. Because Login checks
        /// _validationMessage, this route stays gated even though it bypasses the disabled button.
        /// </summary>
        private async void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            e.Handled = false;
            if (e.ActionId == ImeAction.Done)
            {
                // Set before the await: the event has returned by the time Login finishes.
                e.Handled = true;
                await Login().ConfigureAwait(false);
            }
        }

        private async Task Login()
        {
            // Shows a warning only; the login attempt carries on either way.
            if (!CrossConnectivity.Current.IsConnected && MyApplication.AppActive)
            {
                Snackbar.Make(_parentLayout, GetString(Resource.String.no_internet_connection), Snackbar.LengthShort).Show();
            }

            if (_validationMessage == null)
            {
                // Because of ConfigureAwait(false), Login may resume on a pool thread, so every
                // view change in this method goes through RunOnUiThread.
                RunOnUiThread(() =>
                {
                    _progresslayout.Visibility = ViewStates.Visible;
                    _fadeLayout.Visibility = ViewStates.Gone;
                });

                // Read before the first await, while still on the calling thread; the same value
                // is saved to preferences and to MyApplication on success.
                var username = _usernameedit.Text;

                try
                {
                    var result = await LoginLibrary.LoginWrapper(username, _passwordText.Text).ConfigureAwait(false);
                    if (result.Success)
                    {
                        MyApplication.AccessToken = result.AuthToken;
                        if (MyApplication.AccessToken != null)
                        {
                            SharedPrefsHelper.Savesharedpref("AccessToken", MyApplication.AccessToken);
                            SharedPrefsHelper.Savesharedpref("UserName", username);

                            MyApplication.UserName = username;
                            MyApplication.RestoreUser = true;
                            // Initial settings are set up before the service and the main screen
                            // start.
                            LoginLibrary.SetUpInitialSettings();
                            RunOnUiThread(() =>
                            {

                                StartService(new Intent(this, typeof(MelviTixService)));
                                var intent = new Intent(this, typeof(MainActivity));
                                // Scene transitions need API 21 or later; older devices start the
                                // activity without options.
                                if (SdkUtils.HasLollipop())
                                {
                                    var options = ActivityOptions.MakeSceneTransitionAnimation(this);
                                    ActivityCompat.StartActivity(this, intent, options.ToBundle());
                                }
                                else
                                {
                                    ActivityCompat.StartActivity(this, intent, null);
                                }
                            });
                        }
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            _progresslayout.Visibility = ViewStates.Gone;
                            _fadeLayout.Visibility = ViewStates.Visible;
                            // The action button on the failure message opens password recovery.
                            Snackbar.Make(_parentLayout, GetString(Resource.String.userpassinvaild), Snackbar.LengthLong)
                                .SetAction(GetString(Resource.String.restore), v => ForgotPassword())
                                .Show();
                        });
                    }
                }
                catch (Exception ex)
                {
                    // Any exception from the login call is reported to Raygun, and the form comes
                    // back with a generic error instead of staying hidden behind the progress
                    // layout.
                    MyApplication.Raygun.SendInBackground(ex);
                    RunOnUiThread(() =>
                    {
                        _progresslayout.Visibility = ViewStates.Gone;
                        _fadeLayout.Visibility = ViewStates.Visible;
                        Snackbar.Make(_parentLayout, GetString(Resource.String.loginhaserrors), Snackbar.LengthLong)
                            .SetAction(GetString(Resource.String.restore), v => ForgotPassword())
                            .Show();
                    });
                }
            }
            else
            {
                RunOnUiThread(() =>
                {
                    _progresslayout.Visibility = ViewStates.Gone;
                    _fadeLayout.Visibility = ViewStates.Visible;
                    Snackbar.Make(_parentLayout, _validationMessage, Snackbar.LengthLong).Show();
                });
            }
        }

        /// <summary>
        /// Enables login only when the caller says the username is valid and the password has at
        /// least 6 characters. Otherwise the username check runs second, so its message wins.
        /// Example: a 5-character username and a 4-character password meet both conditions and the
        /// username message is kept.
        /// </summary>
        private void Validated(bool valid)
        {
            if (valid && _passwordText.Text.Length > 5)
            {
                _loginbtn.Enabled = true;
                _validationMessage = null;
            }
            else
            {
                _loginbtn.Enabled = false;

                if (_passwordText.Text.Length <= 5)
                {
                    _validationMessage = GetString(Resource.String.password_validation);
                }

                if (_usernameedit.Text.Length <= 5)
                {
                    _validationMessage = GetString(Resource.String.username_validation);
                }
            }
        }

        /// <summary>
        /// Opens password recovery, with a scene transition on API 21 or later. Both the
        /// forgot-password link and the action on the login failure messages lead here.
        /// </summary>
        private void ForgotPassword()
        {
            var forgotPasswordIntent = new Intent(this, typeof(ForgotPasswordActivity));

            if (SdkUtils.HasLollipop())
            {
                var options = ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, forgotPasswordIntent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, forgotPasswordIntent, null);
            }
        }

        /// <summary>
        /// An empty password disables login. Otherwise validation reruns only once the username
        /// has 5 or more characters.
        /// </summary>
        void _passwordText_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            if (_passwordText.Text.Length <= 0)
            {
                Validated(false);
                return;
            }

            if (_usernameedit.Text.Length >= 5)
            {
                Validated(true);
            }
        }

        void _usernameedit_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
        {
            // Strips spaces as they are typed. Setting Text raises TextChanged again, but that
            // second pass finds no spaces and does not reassign, so the handler does not loop.
            var withoutSpaces = _usernameedit.Text.Replace(" ", "");
            if (withoutSpaces != _usernameedit.Text)
            {
                _usernameedit.Text = withoutSpaces;
                // Moves the cursor to the end, since replacing the text would otherwise leave it
                // at the start.
                _usernameedit.SetSelection(_usernameedit.Text.Length);
            }

            // A username under 5 characters always fails; at 5 or more, Validated still checks the
            // password length.
            if (_usernameedit.Text.Length < 5)
            {
                Validated(false);
                return;
            }
            Validated(true);
        }

        async void LoginBtnClicked(object sender, EventArgs e)
        {
            await Login().ConfigureAwait(false);
        }

        void ForgotPasswordClicked(object sender, EventArgs e)
        {
            ForgotPassword();
        }

        protected override void OnActivityResult(int requestCode, Result resultCode, Intent data)
        {
            base.OnActivityResult(requestCode, resultCode, data);
            // Handles the result of a resolution screen, the consent screen or the error dialog. A
            // result other than Ok turns off further resolving, and the client reconnects in every
            // case, so a successful resolution ends in OnConnected.
            if (requestCode == RcSignIn)
            {
                if (resultCode != Result.Ok)
                {
                    _mShouldResolve = false;
                }

                _mIsResolving = false;
                _mGoogleApiClient.Connect();
            }
        }

        protected override async void OnResume()
        {
            base.OnResume();

            // Each subscription here has a matching unsubscription in OnPause, so a handler is
            // attached once per resume and does not fire repeatedly after several pause and resume
            // cycles.
            if (_joinbtn != null)
            {
                _joinbtn.Click += JoinBtnClicked;
            }

            if (_loginbtn != null)
            {
                _loginbtn.Click += LoginBtnClicked;
            }

            if (_usernameedit != null)
            {
                _usernameedit.TextChanged += _usernameedit_TextChanged;
            }

            if (_passwordText != null)
            {
                _passwordText.TextChanged += _passwordText_TextChanged;
            }

            if (_googleBtn != null)
            {
                _googleBtn.Click += GoogleBtnClicked;
            }

            if (_twitterBtn != null)
            {
                _twitterBtn.Click += TwitterBtnClicked;
            }

            if (_forgotpassword != null)
            {
                _forgotpassword.Click += ForgotPasswordClicked;
            }

            if (_savedataswitch != null)
            {
                _savedataswitch.CheckedChange += SaveDataSwitchCheckedChange;
            }
            // Awaited after every handler is attached, so the form responds while this call runs.
            await NetworkLibrary.WakeUpServer();
        }

        protected override void OnPause()
        {
            base.OnPause();

            if (_joinbtn != null)
            {
                _joinbtn.Click -= JoinBtnClicked;
            }

            if (_loginbtn != null)
            {
                _loginbtn.Click -= LoginBtnClicked;
            }

            if (_usernameedit != null)
            {
                _usernameedit.TextChanged -= _usernameedit_TextChanged;
            }

            if (_passwordText != null)
            {
                _passwordText.TextChanged -= _passwordText_TextChanged;
            }

            if (_googleBtn != null)
            {
                _googleBtn.Click -= GoogleBtnClicked;
            }

            if (_twitterBtn != null)
            {
                _twitterBtn.Click -= TwitterBtnClicked;
            }

            if (_forgotpassword != null)
            {
                _forgotpassword.Click -= ForgotPasswordClicked;
            }

            if (_savedataswitch != null)
            {
                _savedataswitch.CheckedChange -= SaveDataSwitchCheckedChange;
            }
        }

        protected override void OnDestroy()
        {
            base.OnDestroy();
        }

        protected override void OnStart()
        {
            base.OnStart();
        }

        protected override void OnStop()
        {
            base.OnStop();
            // Disconnecting on stop means Google sign-in starts again from the button after the
            // activity comes back.
            if (_mGoogleApiClient != null)
                _mGoogleApiClient.Disconnect();
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
            // Saves both resolution flags under the keys that OnCreate reads.
            outState.PutBoolean(KeyIsResolving, _mIsResolving);
            outState.PutBoolean(KeyShouldResolve, _mShouldResolve);
        }

        /// <summary>
        /// Keeps the in-memory flag and the stored preference in step; OnCreate reads the flag at
        /// the next launch to decide whether to skip the form.
        /// </summary>
        void SaveDataSwitchCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            if (e.IsChecked)
            {
                MyApplication.SaveData = true;
                SharedPrefsHelper.SaveBoolsharedpref("SaveData", true);
            }
            else
            {
                MyApplication.SaveData = false;
                SharedPrefsHelper.SaveBoolsharedpref("SaveData", false);
            }
        }

        void FaceBookBtnClicked(object sender, EventArgs e)
        {
            // Offline with the app active, the handler returns before the progress overlay
            // appears.
            if (!CrossConnectivity.Current.IsConnected && MyApplication.AppActive)
            {
                Snackbar.Make(_parentLayout, GetString(Resource.String.no_internet_connection), Snackbar.LengthShort).Show();
                return;
            }
            _progresslayout.Visibility = ViewStates.Visible;
            _fadeLayout.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Opens registration, with a scene transition on API 21 or later.
        /// </summary>
        void JoinBtnClicked(object sender, EventArgs e)
        {
            var registerIntent = new Intent(this, typeof(RegisterEmailActivity));

            if (SdkUtils.HasLollipop())
            {
                var options = ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, registerIntent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, registerIntent, null);
            }

        }

        void GoogleBtnClicked(object sender, EventArgs e)
        {
            _progresslayout.Visibility = ViewStates.Visible;
            _fadeLayout.Visibility = ViewStates.Gone;
            // Set before connecting so that the failure callback, which may come straight away, is
            // allowed to start a resolution.
            _mShouldResolve = true;
            _mGoogleApiClient.Connect();
        }

        void TwitterBtnClicked(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// A null token sends the user to RegisterStep2Activity with the external user type, not to
        /// the main screen. Without an external token the form comes back with an error. Exceptions
        /// are reported to Raygun only.
        /// </summary>
        private async void ExternalLogin()
        {
            try
            {
                if (MyApplication.ExternalAccessToken != null)
                {
                    var authToken =
                        await
                            LoginLibrary.AuthenticateExternalUser(MyApplication.Provider,
                                MyApplication.UserName, MyApplication.ExternalAccessToken);
                    if (authToken != null)
                    {
                        MyApplication.AccessToken = authToken;
                        SharedPrefsHelper.Savesharedpref("AccessToken", MyApplication.AccessToken);
                        SharedPrefsHelper.Savesharedpref("UserName", MyApplication.UserName);
                        // The external user type and token are saved along with the session token
                        // and user name.
                        SharedPrefsHelper.SaveIntsharedpref("ExternalUserType", MyApplication.ExternalUserType);
                        SharedPrefsHelper.Savesharedpref("ExternalAccessToken", MyApplication.ExternalAccessToken);
                        MyApplication.RestoreUser = true;
                        LoginLibrary.SetUpInitialSettings();
                        StartService(new Intent(this, typeof(MelviTixService)));
                        var intent = new Intent(this, typeof(MainActivity));
                        // Unlike the saved-session path in OnCreate, no ClearTask flags are set
                        // here.
                        ActivityCompat.StartActivity(this, intent, null);
                    }
                    else
                    {
                        var registerIntent = new Intent(this, typeof(RegisterStep2Activity));
                        // RegisterStep2Activity receives the external user type under the
                        // "externalusertype" key.
                        registerIntent.PutExtra("externalusertype", MyApplication.ExternalUserType);
                        ActivityCompat.StartActivity(this, registerIntent, null);
                    }
                }
                else
                {
                    // No token came from Google: the form comes back with the sign-in error.
                    _progresslayout.Visibility = ViewStates.Gone;
                    _fadeLayout.Visibility = ViewStates.Visible;
                    Snackbar.Make(_parentLayout, GetString(Resource.String.loginhaserrors), Snackbar.LengthLong).Show();
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
            }
        }

        public void OnConnected(Bundle connectionHint)
        {
            // GetToken takes "oauth2:" followed by a space-separated list of scopes.
            string scopes = "oauth2:profile email";

            // GetToken blocks on the network, so it runs on a background task with lowered thread
            // priority and not on the main thread.
            Task.Factory.StartNew(() =>
            {
                Process.SetThreadPriority(ThreadPriority.Background);
                try
                {
                    MyApplication.ExternalAccessToken = GoogleAuthUtil.GetToken(CrossCurrentActivity.Current.Activity, PlusClass.AccountApi.GetAccountName(_mGoogleApiClient), scopes);
                }
                catch (UserRecoverableAuthException ure)
                {
                    // Recover -  Attempt to re-Authenticate 
                    StartActivityForResult(ure.Intent, RcSignIn);
                    Console.WriteLine(ure.ToString());
                    Console.Write(ure.StackTrace);
                }

                catch (System.IO.IOException ioe)
                {
                    Console.WriteLine(ioe.ToString());
                    Console.Write(ioe.StackTrace);
                }

                catch (GoogleAuthException gae)
                {
                    Console.WriteLine(gae.ToString());
                    Console.Write(gae.StackTrace);
                }
            }).ContinueWith(t =>
            {
                // The Google account name fills both the user name and the nickname.
                MyApplication.UserName = PlusClass.AccountApi.GetAccountName(_mGoogleApiClient);
                MyApplication.NickName = PlusClass.AccountApi.GetAccountName(_mGoogleApiClient);

                MyApplication.ExternalUserType = GenericTypes.ExternalUser.Google;
                MyApplication.Provider = "Google";

                // The scheduler captured from OnConnected's context runs this on the main thread,
                // which ExternalLogin needs because it changes views and starts activities.
                ExternalLogin();
            }, TaskScheduler.FromCurrentSynchronizationContext());
        }

        public void OnConnectionSuspended(int cause)
        {
        }

        public void OnConnectionFailed(ConnectionResult result)
        {
            // Acts only after the Google button was tapped and while no other resolution is open;
            // other failures are ignored.
            if (!_mIsResolving && _mShouldResolve)
            {
                if (result.HasResolution)
                {
                    try
                    {
                        // The flag is set only after the resolution screen has launched. If
                        // sending the intent fails, the client simply tries to connect again.
                        result.StartResolutionForResult(this, RcSignIn);
                        _mIsResolving = true;
                    }
                    catch (Android.Content.IntentSender.SendIntentException)
                    {
                        _mIsResolving = false;
                        _mGoogleApiClient.Connect();
                    }
                }
                else
                {
                    ShowErrorDialog(result);
                }
            }
        }

        /// <summary>
        /// A user-recoverable error shows the Play services dialog, and cancelling it clears
        /// _mShouldResolve. Any other error shows a toast with the error code and also stops
        /// further resolving.
        /// </summary>
        void ShowErrorDialog(ConnectionResult connectionResult)
        {
            int errorCode = connectionResult.ErrorCode;
            if (GooglePlayServicesUtil.IsUserRecoverableError(errorCode))
            {
                var dialoglistener = new DialogInterfaceOnCancelListener();
                dialoglistener.OnCancelImpl = dialog => { _mShouldResolve = false; };
                GooglePlayServicesUtil.GetErrorDialog(errorCode, this, RcSignIn, dialoglistener)
                    .Show();
            }
            else
            {
                var message = string.Format("Google Play services error {0}", errorCode);
                Toast.MakeText(this, message, ToastLength.Short).Show();
                _mShouldResolve = false;
            }
        }

        /// <summary>
        /// Adapts a C# delegate to the Java cancel-listener interface; OnCancelImpl must be set
        /// before the dialog can be cancelled, because OnCancel calls it without a null check.
        /// </summary>
        private class DialogInterfaceOnCancelListener : Java.Lang.Object, IDialogInterfaceOnCancelListener
        {
            public Action<IDialogInterface> OnCancelImpl { get; set; }

            public void OnCancel(IDialogInterface dialog)
            {
                OnCancelImpl(dialog);
            }
        }
    }
}
