/*
 * Walks a user through a password reset on one screen, in three steps: check the entered id, fetch
 * a reset token, then send a confirmation and poll until it is confirmed. The reset button's click
 * handler fetches the token and shows the password fields, and the reset-password button's handler
 * sends the confirmation and starts a once-per-second timer. Each tick of that timer asks the
 * server whether the confirmation went through, and once it has, Verified sets the new password,
 * signs the user in and opens the main screen. A second timer shows the latest validation message
 * after typing pauses. The token, the confirmation record and the timers are held in fields and
 * shared across these steps.
 */
using System;
using System.Text;
using System.Timers;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Text;
using Android.Views;
using Android.Widget;
using Android.Support.V4.App;
using MelviTix;
using MelviTix.Helpers;
using MelviTix.Library;
using MelviTix.Models;
using Plugin.Geolocator;
using Plugin.Connectivity;
using Ixnenia.MaterialEditText;
using Android.Support.Design.Widget;
using Android.Views.Animations;
using Android.Views.InputMethods;
using Plugin.CurrentActivity;
using MelviTix.Services;

namespace MelviTix.Activities.Welcome
{
    /// <summary>
    /// SingleTop reuses an instance already on top of the stack instead of creating another,
    /// AdjustPan moves the window so the focused field stays visible above the keyboard, and the
    /// parent entries give the toolbar's Up button its target.
    /// </summary>
    [Activity(Label = "ForgotPasswordActivity",
        LaunchMode = LaunchMode.SingleTop,
        WindowSoftInputMode = SoftInput.AdjustPan,
        ParentActivity = typeof(WelcomeActivity))]
    [MetaData("android.support.PARENT_ACTIVITY",
         Value = "com.MelviTix.WelcomeActivity")]
    public class ForgotPasswordActivity : BaseActivity
    {
        /// <summary>
        /// Latest validation text, written by the validation methods and shown by the typing timer
        /// once it reaches zero; null means there is nothing to show.
        /// </summary>
        private string _validationMessage;
        /// <summary>
        /// Token from the server, set by the reset button and passed into the password reset in
        /// Verified; null or empty means it could not be obtained.
        /// </summary>
        private string _resetToken;
        /// <summary>
        /// Set by a polling tick once the server reports the confirmation done; the next tick acts
        /// on it, so acting lags the check by one second.
        /// </summary>
        private bool _emailconfirmed;
        /// <summary>
        /// Confirmation record built when sending, and passed again on every poll so the server can
        /// find it.
        /// </summary>
        private RegisterModel _confirm;
        /// <summary>
        /// Keeps ticks that arrive after confirmation from starting Verified a second time.
        /// </summary>
        private bool _progressing;

        CoordinatorLayout _parentLayout;
        RelativeLayout _progresslayout, _mainlayout;

        ImageView _melviTiximage;
        MaterialEditText _usernameedit, _passwordedit, _confirmpasswordedit;

        Button _resetbtn, _resetpasswordbtn;
        TextView _titletext;
        LinearLayout _waiting;
        TextView _countdown;
        /// <summary>
        /// Seconds shown in the countdown, set to Emailtimeout on a successful send and lowered
        /// once per tick.
        /// </summary>
        int _countdownvalue;

        /// <summary>
        /// Static, so every instance of this activity shares it; it counts the seconds left before
        /// polling gives up.
        /// </summary>
        private static int _sendcountSeconds;
        /// <summary>
        /// Example: 59 seconds shows as "00:59" at the start and "00:58" after the first tick.
        /// </summary>
        const int Emailtimeout = 59;
        /// <summary>
        /// Static timers outlive the activity instance, which is why OnDestroy stops the confirm
        /// timer.
        /// </summary>
        private static System.Timers.Timer _confirmTimer;
        private static System.Timers.Timer _typingTimer;
        private static int _typingcountSeconds;

        protected override int LayoutResource => Resource.Layout.activity_forgotpassword;

        protected override string ToolbarTitle => GetString(Resource.String.ForgotPassw);

        protected override string Logo => null;

        protected override string Avatar => null;

        protected override bool ShowHomeButton => true;

        protected override bool ToolbarShadow => true;

        /// <summary>
        /// Only looks up the views here; handlers are attached in OnResume and removed in OnPause.
        /// </summary>
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            FindViewsById();
        }

        /// <summary>
        /// Each view must exist in activity_forgotpassword, or the field stays null and later use
        /// throws.
        /// </summary>
        private void FindViewsById()
        {
            _parentLayout = FindViewById<CoordinatorLayout>(Resource.Id.parentLayoutt);
            _progresslayout = FindViewById<RelativeLayout>(Resource.Id.progressLayoutt);
            _mainlayout = FindViewById<RelativeLayout>(Resource.Id.mainLayout);
            _melviTiximage = FindViewById<ImageView>(Resource.Id.melviTiximg);
            _usernameedit = FindViewById<MaterialEditText>(Resource.Id.melviTixedit);
            _passwordedit = FindViewById<MaterialEditText>(Resource.Id.editpassword);
            _confirmpasswordedit = FindViewById<MaterialEditText>(Resource.Id.editconfrimpassword);
            _resetbtn = FindViewById<Button>(Resource.Id.resetbtn);
            _resetpasswordbtn = FindViewById<Button>(Resource.Id.resetpasswordbtn);
            _titletext = FindViewById<TextView>(Resource.Id.melviTixtext);
            _waiting = FindViewById<LinearLayout>(Resource.Id.waiting_layout);
            _countdown = FindViewById<TextView>(Resource.Id.countdown);
        }

        //validation
        private async Task<bool> Validate()
        {
            // The request carries the device hash key and the entered id, so the server checks
            // this id for this application.
            var model = new RegisterModel { ApplicationId = MelviTixHelpers.GetHashKey(), MelviTixId = _usernameedit.Text };

            var animation = AnimationUtils.LoadAnimation(this, Resource.Animation.shake);
            _melviTiximage.StartAnimation(animation);

            // ConfigureAwait(false) means the code after this may run off the UI thread, so every
            // view change below goes through RunOnUiThread.
            if (await RegistrationLibrary.CheckifMelviTixIdExists(model).ConfigureAwait(false))
            {
                RunOnUiThread(() =>
                {
                    _resetbtn.Enabled = true;
                    _validationMessage = null;
                });

            }
            else
            {
                RunOnUiThread(() =>
                {
                    _resetbtn.Enabled = false;
                    _validationMessage = GetString(Resource.String.signfail);
                });

                return false;
            }

            // Same rules as TypingValidation: id longer than 4 characters, both passwords longer
            // than 5, and the two passwords equal; here they drive the first reset button.
            if (_usernameedit.Text.Length > 4 && _passwordedit.Text.Length > 5 && _confirmpasswordedit.Text.Length > 5 && _passwordedit.Text == _confirmpasswordedit.Text)
            {
                RunOnUiThread(() =>
                {
                    _resetbtn.Enabled = true;
                    _validationMessage = null;
                });

            }
            else
            {
                RunOnUiThread(() =>
                {
                    _resetbtn.Enabled = false;
                    // Checks run in order and each one overwrites the last, so the id message wins
                    // over the length message, which wins over the mismatch message. Example: id
                    // "abc" with passwords "secret1" and "secret2" first sets the mismatch text
                    // and then replaces it with the id text.
                    if (_passwordedit.Text != _confirmpasswordedit.Text)
                    {
                        _validationMessage = GetString(Resource.String.PassNoMatched);
                    }

                    if (_passwordedit.Text.Length <= 5 || _confirmpasswordedit.Text.Length <= 5)
                    {
                        _validationMessage = GetString(Resource.String.fieldsValid);
                    }

                    if (_usernameedit.Text.Length <= 4)
                    {
                        _validationMessage = GetString(Resource.String.UseernameValid);
                    }
                });

                return false;
            }

            return true;
        }

        private async void _resetbtn_Click(object sender, EventArgs e)
        {
            // The progress view covers the form while the token request runs.
            RunOnUiThread(() => { _progresslayout.Visibility = ViewStates.Visible; _mainlayout.Visibility = ViewStates.Gone; });

            // ConfigureAwait(false) again, so the layout changes that follow are marshalled back
            // with RunOnUiThread.
            _resetToken = await RegistrationLibrary.GeneratePasswordResetToken(_usernameedit.Text).ConfigureAwait(false);

            RunOnUiThread(() => { _progresslayout.Visibility = ViewStates.Gone; _mainlayout.Visibility = ViewStates.Visible; });

            // A null or empty token leaves the form at the first step, so the user can try again.
            if (string.IsNullOrEmpty(_resetToken))
            {
                RunOnUiThread(() =>
                {
                    Snackbar.Make(_parentLayout, GetString(Resource.String.resetTokenFail), Snackbar.LengthLong).Show();
                });
            }
            else
            {
                RunOnUiThread(() =>
                {
                    // Locks the id so the password change is for the same id the token was issued
                    // for, and moves on to the password step.
                    _usernameedit.Enabled = false;
                    _passwordedit.Visibility = ViewStates.Visible;
                    _confirmpasswordedit.Visibility = ViewStates.Visible;
                    _resetbtn.Visibility = ViewStates.Gone;
                    _resetpasswordbtn.Visibility = ViewStates.Visible;
                });
            }
        }

        private void EditTextTextChanged(object sender, TextChangedEventArgs e)
        {
            // Returns early only when all three fields are empty, so clearing every field shows no
            // message and starts no timer.
            if (_usernameedit.Text.Length <= 0 && _passwordedit.Text.Length <= 0 && _confirmpasswordedit.Text.Length <= 0)
            {
                return;
            }
            TypingValidation();

            // Restarting the timer on each change means the message shows about three seconds
            // after the last keystroke rather than after each one.
            StartValidateTimer(3);
        }

        private void _MelviTixedit_TextChanged(object sender, TextChangedEventArgs e)
        {
            // Under five characters the button's state is left as it was; reaching five enables
            // it, and shortening the text later does not disable it again.
            if (_usernameedit.Text.Length < 5)
            {
                return;
            }
            _resetbtn.Enabled = true;
        }

        private async void _resetpasswordbtn_Click(object sender, EventArgs e)
        {
            await SendVerifyEmailorSms().ConfigureAwait(false);
        }

        private async Task SendVerifyEmailorSms()
        {
            // Swaps the password inputs for the waiting view and countdown, and slides the image
            // off to the side while the confirmation is sent.
            RunOnUiThread(() =>
            {
                _passwordedit.Visibility = ViewStates.Gone;
                _confirmpasswordedit.Visibility = ViewStates.Gone;
                _waiting.Visibility = ViewStates.Visible;
                _countdown.Visibility = ViewStates.Visible;
                _titletext.Text = GetString(Resource.String.ForgotPassw);
                _melviTiximage.Animate().TranslationX(1000);
                _resetpasswordbtn.Visibility = ViewStates.Gone;
            });

            var verifycode = MelviTixHelpers.GenerateRandomNumber();

            // Keeps the first five characters, so GenerateRandomNumber must return at least five
            // or Substring throws ArgumentOutOfRangeException.
            verifycode = verifycode.Substring(0, 5);

            var code = "W-" + verifycode + " is your MelviTix verification code";

            // Saves the code in shared preferences under "Vericode", where code outside this
            // activity can read it.
            SharedPrefsHelper.Savesharedpref("Vericode", verifycode);

            // A 30-character key is both the record id and the q parameter of the confirm link,
            // which ties the link to this request.
            var emailid = MelviTixHelpers.GetUniqueKey(30);

            var confirmUrl = string.Format("{0}confirm.aspx?q={1}", Constants.MelviTixWeb, emailid);
            // The entered id is sent as both the account id and the email address, and Confirmed
            // starts as null until the server records a confirmation.
            _confirm = new RegisterModel
            {
                Id = emailid,
                ApplicationId = MelviTixHelpers.GetHashKey(),
                MelviTixId = _usernameedit.Text,
                Email = _usernameedit.Text,
                ShareUrl = confirmUrl,
                Code = code,
                Confirmed = null,
                Created = DateTime.UtcNow
            };

            // On failure the form goes back to the reset button with the inputs disabled, and a
            // snackbar reports the send.
            if (!await RegistrationLibrary.SendResetLink(_confirm).ConfigureAwait(false))
            {
                RunOnUiThread(() =>
                {
                    _waiting.Visibility = ViewStates.Gone;
                    _countdown.Visibility = ViewStates.Gone;
                    _titletext.Text = GetString(Resource.String.ForgotPassw);
                    _melviTiximage.Animate().TranslationX(0);
                    _usernameedit.Enabled = false;
                    _passwordedit.Enabled = false;
                    _confirmpasswordedit.Enabled = false;
                    _resetbtn.Visibility = ViewStates.Visible;
                    Snackbar.Make(_parentLayout, GetString(Resource.String.emailSend), Snackbar.LengthShort).Show();
                });
            }
            else
            {
                // Polling starts before the countdown text is set; the first tick comes a second
                // later, after the UI update has been posted.
                StartConfirmTimer(Emailtimeout);
                RunOnUiThread(() =>
                {
                    _countdownvalue = Emailtimeout;
                    TimeSpan time = TimeSpan.FromSeconds(_countdownvalue);
                    _countdown.Text = time.ToString(@"mm\:ss");

                    Snackbar.Make(_parentLayout, GetString(Resource.String.waitingtext), Snackbar.LengthShort).Show();
                });

            }
        }

        /// <summary>
        /// async void, so exceptions that reach it are not seen by the caller; the outer catch
        /// reports them and restores the form.
        /// </summary>
        private async void Verified()
        {
            try
            {
                RunOnUiThread(() => { _progresslayout.Visibility = ViewStates.Visible; _mainlayout.Visibility = ViewStates.Gone; });

                // Sets the new password using the token fetched in the first step; the confirm
                // field's value is used, and validation kept it equal to the password field.
                var result = await RegistrationLibrary.ResetPassword(_usernameedit.Text, _resetToken, _confirmpasswordedit.Text).ConfigureAwait(false);
                if (result)
                {
                    try
                    {
                        // Signs in with the new password straight away, so the user does not have
                        // to enter it again.
                        var response = await LoginLibrary.LoginWrapper(_usernameedit.Text, _confirmpasswordedit.Text).ConfigureAwait(false);


                        if (response.Success)
                        {
                            MyApplication.AccessToken = response.AuthToken;

                            // The token and user name are saved to shared preferences only when a
                            // token came back, so a later launch can restore the session.
                            if (MyApplication.AccessToken != null)
                            {
                                SharedPrefsHelper.Savesharedpref("AccessToken", MyApplication.AccessToken);
                                SharedPrefsHelper.Savesharedpref("UserName", _usernameedit.Text);

                                MyApplication.UserName = _usernameedit.Text;
                                MyApplication.RestoreUser = true;
                                LoginLibrary.SetUpInitialSettings();

                                RunOnUiThread(() =>
                                {
                                    StartService(new Intent(this, typeof(MelviTixService)));

                                    var i = new Intent(this, typeof(MainActivity));

                                    // Scene transitions exist only from Lollipop on; older devices
                                    // start the main screen without an animation.
                                    if (SdkUtils.HasLollipop())
                                    {
                                        var options = ActivityOptions.MakeSceneTransitionAnimation(this);

                                        this.StartActivity(i, options.ToBundle());
                                    }
                                    else
                                    {
                                        this.StartActivity(i);
                                    }
                                });

                            }
                        }
                        else
                        {
                            RunOnUiThread(() =>
                            {
                                _progresslayout.Visibility = ViewStates.Gone; _mainlayout.Visibility = ViewStates.Visible;
                                Snackbar.Make(_parentLayout, Application.Context.GetString(Resource.String.ResetPasswordFail), Snackbar.LengthLong).Show();
                            });
                        }
                    }
                    catch (Exception ex)
                    {
                        // A failure while signing in is reported in the background, and the form
                        // goes back to the reset button with an error message.
                        MyApplication.Raygun.SendInBackground(ex);

                        RunOnUiThread(() =>
                        {
                            _progresslayout.Visibility = ViewStates.Gone;
                            _mainlayout.Visibility = ViewStates.Visible;
                            _waiting.Visibility = ViewStates.Gone;
                            _countdown.Visibility = ViewStates.Gone;
                            _titletext.Text = GetString(Resource.String.ForgotPassw);
                            _melviTiximage.Animate().TranslationX(0);
                            _usernameedit.Enabled = false;
                            _passwordedit.Enabled = false;
                            _confirmpasswordedit.Enabled = false;
                            _resetbtn.Visibility = ViewStates.Visible;
                            Snackbar.Make(_parentLayout, GetString(Resource.String.Error), Snackbar.LengthLong).Show();
                        });
                    }

                }
                else
                {
                    // The server turned the reset down: the form goes back to the reset-button
                    // step with a generic error.
                    RunOnUiThread(() =>
                    {
                        _progresslayout.Visibility = ViewStates.Gone;
                        _mainlayout.Visibility = ViewStates.Visible;
                        _waiting.Visibility = ViewStates.Gone;
                        _countdown.Visibility = ViewStates.Gone;
                        _titletext.Text = GetString(Resource.String.ForgotPassw);
                        _melviTiximage.Animate().TranslationX(0);
                        _usernameedit.Enabled = false;
                        _passwordedit.Enabled = false;
                        _confirmpasswordedit.Enabled = false;
                        _resetbtn.Visibility = ViewStates.Visible;
                        Snackbar.Make(_parentLayout, GetString(Resource.String.Error), Snackbar.LengthLong).Show();
                    });

                }
            }
            catch (Exception ex)
            {
                // Catches failures of the reset call itself and of anything above that the inner
                // catch did not handle.
                MyApplication.Raygun.SendInBackground(ex);

                RunOnUiThread(() =>
                {
                    _progresslayout.Visibility = ViewStates.Gone;
                    _mainlayout.Visibility = ViewStates.Visible;
                    _waiting.Visibility = ViewStates.Gone;
                    _countdown.Visibility = ViewStates.Gone;
                    _titletext.Text = GetString(Resource.String.ForgotPassw);
                    _melviTiximage.Animate().TranslationX(0);
                    _usernameedit.Enabled = false;
                    _passwordedit.Enabled = false;
                    _confirmpasswordedit.Enabled = false;
                    _resetbtn.Visibility = ViewStates.Visible;
                    Snackbar.Make(_parentLayout, GetString(Resource.String.Error), Snackbar.LengthLong).Show();
                });

            }
        }

        private void StartConfirmTimer(int secs)
        {
            // Ticks every 1000 ms, and Elapsed runs on a thread-pool thread, not the UI thread.
            _confirmTimer = new System.Timers.Timer
            {
                Interval = 1000
            };

            _confirmTimer.Elapsed += OnSendTimedEvent;

            // A new confirmation starts unconfirmed, also after a failed reset.
            _emailconfirmed = false;
            _progressing = false;
            _sendcountSeconds = secs;

            _confirmTimer.Enabled = true;
        }


        private async void OnSendTimedEvent(Object sender, ElapsedEventArgs e)
        {
            // Confirmation is acted on one tick after it was seen: the tick that learns of it only
            // sets the flag, and the next tick stops the timer and calls Verified.
            if (_emailconfirmed)
            {
                if (!_progressing)
                {
                    _progressing = true;
                    _confirmTimer.Stop();
                    _confirmTimer.Dispose();
                    Verified();
                }
            }
            else
            {
                // Returns whether the server has recorded the confirmation for this record; a
                // false result just waits for the next tick.
                _emailconfirmed = await RegistrationLibrary.CheckifConfirmed(_confirm).ConfigureAwait(false);
            }

            RunOnUiThread(() =>
            {
                // Both counters fall together: the static one decides when to stop, and the
                // instance one drives the mm:ss text.
                _sendcountSeconds--;

                _countdownvalue--;
                TimeSpan time = TimeSpan.FromSeconds(_countdownvalue);
                _countdown.Text = time.ToString(@"mm\:ss");

            });

            // When the countdown runs out without a confirmation, the form is reset to the reset
            // button so the user can start again; the password fields are cleared.
            if (_sendcountSeconds <= 0)
            {
                _confirmTimer.Stop();
                RunOnUiThread(() =>
                {
                    _confirmTimer.Dispose();
                    _melviTiximage.Animate().TranslationX(0);
                    Snackbar.Make(_parentLayout, GetString(Resource.String.resenttext), Snackbar.LengthShort).Show();
                    _waiting.Visibility = ViewStates.Gone;
                    _countdown.Visibility = ViewStates.Gone;
                    _titletext.Text = GetString(Resource.String.ForgotPassw);
                    _resetbtn.Visibility = ViewStates.Visible;
                    _resetbtn.Enabled = true;
                    _passwordedit.Text = "";
                    _confirmpasswordedit.Text = "";
                    _usernameedit.Enabled = true;
                });

            }
        }

        private void StartValidateTimer(int secs)
        {
            // Stops and disposes the previous typing timer first, so only one countdown is
            // running.
            if (_typingTimer != null)
            {
                _typingTimer.Stop();
                _typingTimer.Dispose();
            }
            _typingTimer = new System.Timers.Timer
            {
                Interval = 1000
            };

            _typingTimer.Elapsed += OnTypingTimedEvent;

            // With secs = 3 and ticks one second apart, the message shows on the third tick.
            _typingcountSeconds = secs;

            _typingTimer.Enabled = true;
        }

        private void OnTypingTimedEvent(Object sender, ElapsedEventArgs e)
        {
            _typingcountSeconds--;

            // Compares with zero exactly and then stops the timer, so the message shows once per
            // countdown.
            if (_typingcountSeconds == 0)
            {
                RunOnUiThread(() =>
                {
                    // An empty message means the last validation passed, so there is nothing to
                    // show.
                    if (!String.IsNullOrEmpty(_validationMessage))
                    {
                        Snackbar.Make(_parentLayout, _validationMessage, Snackbar.LengthLong).Show();
                    }
                });

                _typingTimer.Stop();
                _typingTimer.Dispose();
            }

        }
        //validation

        protected override void OnResume()
        {
            base.OnResume();

            // Each resume hides the password step, so the screen starts at the id step.
            _passwordedit.Visibility = ViewStates.Gone;
            _confirmpasswordedit.Visibility = ViewStates.Gone;
            _resetpasswordbtn.Visibility = ViewStates.Gone;

            //validation
            _usernameedit.TextChanged += _MelviTixedit_TextChanged;
            // Both password fields share one handler, because validation looks at all three fields
            // together.
            _passwordedit.TextChanged += EditTextTextChanged;
            _confirmpasswordedit.TextChanged += EditTextTextChanged;
            //validation

            _resetbtn.Click += _resetbtn_Click;
            _resetpasswordbtn.Click += _resetpasswordbtn_Click;
        }

        protected override void OnPause()
        {
            base.OnPause();

            //validation
            _usernameedit.TextChanged -= _MelviTixedit_TextChanged;
            // Removing here what OnResume added keeps handlers from piling up over repeated pause
            // and resume cycles, which would run each one more than once.
            _passwordedit.TextChanged -= EditTextTextChanged;
            _confirmpasswordedit.TextChanged -= EditTextTextChanged;
            //validation

            _resetbtn.Click -= _resetbtn_Click;
            _resetpasswordbtn.Click -= _resetpasswordbtn_Click;
        }

        // The static timer would keep polling for this screen once it is gone.
        protected override void OnDestroy()
        {
            base.OnDestroy();
            // The null check covers screens closed before a successful send, where no confirm
            // timer was created.
            _confirmTimer?.Stop();
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // Clears the user details held at application level before the welcome screen is shown
            // again.
            MyApplication.UserName = null;
            MyApplication.NickName = null;
            MyApplication.Avatar = null;

            var intent = new Intent(MyApplication.ProvidedContext, typeof(WelcomeActivity));
            // NewTask with ClearTask empties the task, so the welcome screen becomes the only
            // screen on the stack.
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            this.StartActivity(intent);
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;

            // The toolbar Up button clears the name details and finishes with the reverse
            // transition; other menu items go to the base class.
            if (id == Android.Resource.Id.Home)
            {
                MyApplication.FirstName = null;
                MyApplication.LastName = null;
                MyApplication.NickName = null;
                MyApplication.Avatar = null;

                this.SupportFinishAfterTransition();

                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        private void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            // Marks only the Done action as handled; any other action goes on to the default
            // handling.
            e.Handled = e.ActionId == ImeAction.Done;
        }

        //validation
        private bool TypingValidation()
        {
            // The id must be longer than 4 characters and each password longer than 5; example:
            // "secret1" and "secret1" with id "alice" enable the reset-password button.
            if (_usernameedit.Text.Length > 4 && _passwordedit.Text.Length > 5 && _confirmpasswordedit.Text.Length > 5 && _passwordedit.Text == _confirmpasswordedit.Text)
            {
                RunOnUiThread(() =>
                {
                    _resetpasswordbtn.Enabled = true;
                    _validationMessage = null;
                });

            }
            else
            {
                RunOnUiThread(() =>
                {
                    _resetpasswordbtn.Enabled = false;
                    if (_passwordedit.Text != _confirmpasswordedit.Text)
                    {
                        _validationMessage = GetString(Resource.String.PassNoMatched);
                    }

                    // Checked after the mismatch test, so when a password is too short its message
                    // replaces the mismatch message.
                    if (_passwordedit.Text.Length <= 5 || _confirmpasswordedit.Text.Length <= 5)
                    {
                        _validationMessage = GetString(Resource.String.fieldsValid);
                    }

                    if (_usernameedit.Text.Length <= 4)
                    {
                        _validationMessage = GetString(Resource.String.UseernameValid);
                    }
                });

                return false;
            }

            return true;
        }
        //validation
    }
}
