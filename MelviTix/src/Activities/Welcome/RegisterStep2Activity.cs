/*
 * Second registration screen: collects a password and its confirmation for the username or email
 * passed in, registers the account, logs in with the same credentials, and moves on to
 * RegisterStep3Activity. OnCreate fills the username field from MyApplication or the "email"
 * extra. A nonzero "externalusertype" extra skips the password fields and starts external
 * registration at once. TextChanged handlers run TypingValidation, which enables the continue
 * button and sets _validationMessage. Register and RegisterExternal read that message before any
 * network call. Both save the resulting access token and username in shared preferences, and
 * report exceptions through MyApplication.Raygun.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using Android.Views;
using Android.Widget;
using Android.Support.V7.Widget;
using Android.Util;
using Android.Graphics;
using System.Collections.Generic;
using Android.Support.V4.App;
using Android.Support.Design.Widget;
using Android.Text;
using Android.Support.V4.Content;
using Android.Content.PM;
using Android.Provider;
using DSoft.Messaging;
using Java.Lang;
using Android.Support.V7.App;
using Android.Gms.Common.Apis;
using Android.Gms.Common;
using Android.Graphics.Drawables;
using MelviTix.Helpers;
using MelviTix.Library;
using MelviTix.Models;
using MelviTix.Services;
using Microsoft.AspNet.SignalR.Client;
using Plugin.Connectivity;
using Exception = System.Exception;

namespace MelviTix.Activities.Welcome
{
    [Activity(Label = "Register Step 2/4", ParentActivity = typeof(WelcomeActivity), WindowSoftInputMode = SoftInput.AdjustResize, LaunchMode = LaunchMode.SingleTop)]
    [MetaData("android.support.PARENT_ACTIVITY", Value = "com.MelviTix.WelcomeActivity")]
    public class RegisterStep2Activity : BaseActivity
    {
        /// <summary>
        /// Id of the toolbar home item; OnOptionsItemSelected compares the selected item against
        /// it.
        /// </summary>
        private const int HomeMenuItemId = Resource.Id.home;

        /// <summary>
        /// Null or empty once both passwords are valid; otherwise holds the text that Register and
        /// RegisterExternal show in a Snackbar instead of calling the server.
        /// </summary>
        private string _validationMessage;

        /// <summary>
        /// Stays null unless the "email" extra is present, and is passed on unchanged to step 3 by
        /// SuccessActivity.
        /// </summary>
        private string _email;
        /// <summary>
        /// Stays 0 unless a nonzero "externalusertype" extra arrived; SuccessActivity forwards it
        /// to step 3.
        /// </summary>
        private int _externalUserType;

        private LinearLayout _parentLayout;
        private ImageView _logo;
        private RelativeLayout _progresslayout;
        private RelativeLayout _mainlayout;
        private Ixnenia.MaterialEditText.MaterialEditText _usernameedit;
        private Ixnenia.MaterialEditText.MaterialEditText _passwordedit;
        private Ixnenia.MaterialEditText.MaterialEditText _confirmpasswordedit;
        private Button _continueBtn;
        private ImageButton _cancelbtn;

        protected override int LayoutResource => Resource.Layout.RegisterStep2Activity;

        protected override string ToolbarTitle => GetString(Resource.String.register);

        protected override string Logo => null;

        protected override string Avatar => null;

        protected override bool ShowHomeButton => true;

        protected override bool ToolbarShadow => true;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            FindViewsById();
            // The username comes from earlier steps, so it is not editable here; continue stays
            // disabled until TypingValidation accepts the passwords.
            _usernameedit.Enabled = false;
            _continueBtn.Enabled = false;

            if (MyApplication.UserName != null)
            {
                _usernameedit.Text = MyApplication.UserName;
            }

            // Set after the stored UserName, so an "email" extra takes precedence in the username
            // field.
            if (Intent.GetStringExtra("email") != null)
            {
                _email = Intent.GetStringExtra("email");
                _usernameedit.Text = _email;
            }

	        if (Intent.GetIntExtra("externalusertype", 0) != 0)
	        {
		        _externalUserType = Intent.GetIntExtra("externalusertype", 0);

				// External accounts sign in through their provider, so no local password is asked
				// for. RegisterExternal starts immediately, before the user has typed anything.
				_passwordedit.Visibility = ViewStates.Gone;
				_confirmpasswordedit.Visibility = ViewStates.Gone;

				RegisterExternal();
	        }

        }

        private void FindViewsById()
        {
            _parentLayout = FindViewById<LinearLayout>(Resource.Id.parentLayout);
            _logo = FindViewById<ImageView>(Resource.Id.logo);
            _progresslayout = FindViewById<RelativeLayout>(Resource.Id.progresslayout);
            _mainlayout = FindViewById<RelativeLayout>(Resource.Id.mainLayout);
            _usernameedit = FindViewById<Ixnenia.MaterialEditText.MaterialEditText>(Resource.Id.usernameedit);
            _passwordedit = FindViewById<Ixnenia.MaterialEditText.MaterialEditText>(Resource.Id.passwordedit);
            _confirmpasswordedit = FindViewById<Ixnenia.MaterialEditText.MaterialEditText>(Resource.Id.confirmpasswordedit);
            _continueBtn = FindViewById<Button>(Resource.Id.continueBtn);
            _cancelbtn = FindViewById<ImageButton>(Resource.Id.cancelbtn);
        }

        /// <summary>
        /// Checking the minimum password length
        /// Checking that the password and its confirmation match
        /// </summary>
        private bool TypingValidation()
        {
            // Length > 5 means at least six characters. For example "secret"/"secret" passes,
            // while "abc12"/"abc12" fails because each has only five.
            if (_passwordedit.Text.Length > 5 && _confirmpasswordedit.Text.Length > 5 && _passwordedit.Text == _confirmpasswordedit.Text)
            {
                RunOnUiThread(() =>
                {
                    _continueBtn.Enabled = true;

                    _validationMessage = null;
                });
            }
            else
            {
                RunOnUiThread(() =>
                {
                    _continueBtn.Enabled = false;

                    // Both checks can apply at once; the length message is assigned last and wins.
                    // For example, "abc" against "abcd" ends with the too-short message.
                    if (_passwordedit.Text != _confirmpasswordedit.Text)
                    {
                        _validationMessage = GetString(Resource.String.passwordconfirmpassworddidnotmatch);
                    }
                    if (_passwordedit.Text.Length <= 5 || _confirmpasswordedit.Text.Length <= 5)
                    {
                        _validationMessage = GetString(Resource.String.passwordorconfirmpasswordtooshort);
                    }
                });

                return false;
            }

            return true;
        }

		/// <summary>
		/// Continue-button handler. It branches on the global MyApplication.ExternalUserType, not
		/// on the intent extra stored in _externalUserType.
		/// </summary>
		private void RegisterWrapper(object sender, EventArgs eventArgs)
		{
			if (MyApplication.ExternalUserType == GenericTypes.ExternalUser.Not)
			{
				Register();
			}
			else
			{
				RegisterExternal();
			}
		}

        /// <summary>
        /// async void, so no caller can await it or observe its exceptions. Every failure is
        /// therefore caught here and turned into a Snackbar.
        /// </summary>
        private async void Register()
        {
            try
            {
                // The offline check only stops the call while MyApplication.AppActive is true.
                if (!CrossConnectivity.Current.IsConnected && MyApplication.AppActive)
                {
                    RunOnUiThread(() => { NoInternetConnectionSnackbar(); });
                    return;
                }

                if (string.IsNullOrEmpty(_validationMessage))
                {
                    // The progress layout replaces the form while the requests run; every failure
                    // path below shows the form again.
                    RunOnUiThread(HideMainLayout);

                    // ConfigureAwait(false) lets the continuation resume off the UI thread. That
                    // is why each view change after this point goes through RunOnUiThread.
                    var registerResponse = await RegisterHelper.RegisterWrapper(_usernameedit.Text, _passwordedit.Text, _confirmpasswordedit.Text).ConfigureAwait(false);

                    if (registerResponse.Success)
                    {
                        // After a successful registration it logs in with the same username and
                        // password to obtain an access token.
                        var loginResponse = await LoginLibrary.LoginWrapper(_usernameedit.Text, _passwordedit.Text).ConfigureAwait(false);
                        if (loginResponse.Success)
                        {
                            MyApplication.AccessToken = loginResponse.AuthToken;

                            // A successful login with a null token is treated the same as a failed
                            // login.
                            if (MyApplication.AccessToken != null)
                            {
                                SharedPrefsHelper.Savesharedpref("AccessToken", MyApplication.AccessToken);

                                MyApplication.UserName = _usernameedit.Text;
                                SharedPrefsHelper.Savesharedpref("UserName", MyApplication.UserName);

                                RunOnUiThread(SuccessActivity);
                            }
                            else
                            {
                                RunOnUiThread(LoginFailedSnackbar);
                            }
                        }
                        else
                        {
                            RunOnUiThread(FollowUpLoginFailedSnackbar);
                        }
                    }
                    else
                    {
                        // Each reason returned by the server gets its own Snackbar, each offering
                        // a forgot-password action.
                        List<string> reasons = registerResponse.Reasons.Reason;

                        RunOnUiThread(ShowMainLayout);

                        foreach (string errorvalue in reasons)
                        {
                            RunOnUiThread(() =>
                                Snackbar.Make(_parentLayout, errorvalue, Snackbar.LengthLong).SetAction(GetString(Resource.String.button_forgotpassword), v => ForgotPassword())
                                    .Show());
                        }
                    }
                }
                else
                {
                    RunOnUiThread(() =>
                    {
                        ShowMainLayout();
                        Snackbar.Make(_parentLayout, _validationMessage, Snackbar.LengthLong).SetAction(GetString(Resource.String.button_forgotpassword), v => ForgotPassword())
                            .Show();
                    });
                }
            }
            catch (HttpClientException httpClientException)
            {
                MyApplication.Raygun.SendInBackground(httpClientException);

                RunOnUiThread(UnexpectedErrorSnackbar);
            }
            catch (Exception exception)
            {
                MyApplication.Raygun.SendInBackground(exception);

                RunOnUiThread(UnexpectedErrorSnackbar);
            }
        }

        /// <summary>
        /// Opens ForgotPasswordActivity, with a scene transition animation on Lollipop and later.
        /// It then finishes this screen after the transition.
        /// </summary>
        private void ForgotPassword()
        {
            Intent intent = new Intent(this, typeof(ForgotPasswordActivity));

            if (SdkUtils.HasLollipop())
            {
                ActivityOptions options = ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, intent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, intent, null);
            }

            SupportFinishAfterTransition();
        }

	    /// <summary>
	    /// Registers through an external provider, using the global UserName and
	    /// ExternalAccessToken. On success it stores the returned token and opens step 3.
	    /// </summary>
	    private async void RegisterExternal()
	    {
		    try
		    {
				if (!CrossConnectivity.Current.IsConnected && MyApplication.AppActive)
				{
					RunOnUiThread(() => { NoInternetConnectionSnackbar(); });
					return;
				}

				// _validationMessage is null when this runs from OnCreate, because
				// TypingValidation has not run yet.
				if (string.IsNullOrEmpty(_validationMessage))
				{
					RunOnUiThread(HideMainLayout);

					// Maps the global ExternalUserType to the provider name sent to the server.
					// Any value other than Facebook, Google or Twitter leaves it empty and stops
					// below with an unexpected-error Snackbar.
					var externalserviceprovider = "";
					if (MyApplication.ExternalUserType == GenericTypes.ExternalUser.Facebook)
					{
						externalserviceprovider = "Facebook";
					}
					else if (MyApplication.ExternalUserType == GenericTypes.ExternalUser.Google)
					{
						externalserviceprovider = "Google";
					}
					else if (MyApplication.ExternalUserType == GenericTypes.ExternalUser.Twitter)
					{
						externalserviceprovider = "Twitter";
					}

					if (string.IsNullOrEmpty(externalserviceprovider))
					{
						RunOnUiThread(() =>
						{
							ShowMainLayout();
							Snackbar.Make(_parentLayout, GetString(Resource.String.unexpectederror), Snackbar.LengthLong).SetAction(GetString(Resource.String.button_forgotpassword), v => ForgotPassword())
								.Show();
						});
						return;
					}

					// Looper.Prepare attaches a message loop to the current thread only when it
					// has none. Calling Prepare on a thread that already has a Looper throws.
					if (Looper.MyLooper() == null)
					{
						Looper.Prepare();
					}

					// The call returns the access token directly; null means registration failed
					// and leads to the login-failed Snackbar.
					MyApplication.AccessToken = await RegisterHelper.RegisterExternalUserHc(externalserviceprovider, MyApplication.UserName, MyApplication.ExternalAccessToken).ConfigureAwait(false);


					if (MyApplication.AccessToken != null)
					{
						SharedPrefsHelper.Savesharedpref("AccessToken", MyApplication.AccessToken);

						// The username stored here is the field text, which may have come from the
						// "email" extra rather than the global UserName sent to the server.
						MyApplication.UserName = _usernameedit.Text;
						SharedPrefsHelper.Savesharedpref("UserName", MyApplication.UserName);

						// Unlike Register, this path also saves the nickname, the provider type
						// and the external token.
						SharedPrefsHelper.Savesharedpref("NickName", MyApplication.NickName);
						SharedPrefsHelper.SaveIntsharedpref("ExternalUserType", MyApplication.ExternalUserType);
						SharedPrefsHelper.Savesharedpref("ExternalAccessToken", MyApplication.ExternalAccessToken);

						StartService(new Intent(this, typeof (MelviTixService)));

						// No extras are added here, unlike SuccessActivity.
						Intent intent = new Intent(this, typeof(RegisterStep3Activity));
						ActivityCompat.StartActivity(this, intent, null);
					}
					else
					{
						RunOnUiThread(LoginFailedSnackbar);
					}
				}
				else
				{
					RunOnUiThread(() =>
					{
						ShowMainLayout();
						Snackbar.Make(_parentLayout, _validationMessage, Snackbar.LengthLong).SetAction(GetString(Resource.String.button_forgotpassword), v => ForgotPassword())
							.Show();
					});
				}
			}
		    catch (HttpClientException httpClientException)
		    {
			    MyApplication.Raygun.SendInBackground(httpClientException);

			    RunOnUiThread(UnexpectedErrorSnackbar);
		    }
		    catch (Exception exception)
		    {
			    MyApplication.Raygun.SendInBackground(exception);

			    RunOnUiThread(UnexpectedErrorSnackbar);
			}
		}

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;

            // Clears the in-memory session values and returns true, so the base handling of the
            // home item is skipped.
            if (id == HomeMenuItemId)
            {
                MyApplication.AccessToken = null;
                MyApplication.UserName = null;
                MyApplication.FirstName = null;
                MyApplication.LastName = null;
                MyApplication.Avatar = null;
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Validation only runs once at least one of the three fields holds text. The bool returned
        /// by TypingValidation is not used.
        /// </summary>
        private void EditTextTextChanged(object sender, TextChangedEventArgs e)
        {
            if (_usernameedit.Text.Length > 0 || _passwordedit.Text.Length > 0 || _confirmpasswordedit.Text.Length > 0)
            {
                TypingValidation();
            }
        }

        private void CancelbtnClick(object sender, EventArgs e)
        {
            // Returns to WelcomeActivity, with a scene transition on Lollipop and later. This
            // screen is not finished.
            Intent intent = new Intent(this, typeof(WelcomeActivity));

            if (SdkUtils.HasLollipop())
            {
                ActivityOptions options = ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, intent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, intent, null);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Handlers are attached on resume and detached in OnPause. Each resume therefore adds
            // exactly one subscription of each.
            _continueBtn.Click += RegisterWrapper;

            _cancelbtn.Click += CancelbtnClick;

            _usernameedit.TextChanged += EditTextTextChanged;
            _passwordedit.TextChanged += EditTextTextChanged;
            _confirmpasswordedit.TextChanged += EditTextTextChanged;
        }

        protected override void OnPause()
        {
            base.OnPause();

            _continueBtn.Click -= RegisterWrapper;

            _cancelbtn.Click -= CancelbtnClick;

            _usernameedit.TextChanged -= EditTextTextChanged;
            _passwordedit.TextChanged -= EditTextTextChanged;
            _confirmpasswordedit.TextChanged -= EditTextTextChanged;
        }

        public override void OnBackPressed()
        {
            base.OnBackPressed();
            // The session values are cleared after the base back handling has run.
            MyApplication.AccessToken = null;
            MyApplication.UserName = null;
            MyApplication.FirstName = null;
            MyApplication.LastName = null;
            MyApplication.Avatar = null;

            Intent intent = new Intent(MyApplication.ProvidedContext, typeof(WelcomeActivity));
            // NewTask together with ClearTask empties the existing task, so WelcomeActivity
            // becomes the only activity on the back stack.
            intent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            StartActivity(intent);
        }

        private void NoInternetConnectionSnackbar()
        {
            Snackbar.Make(_parentLayout, GetString(Resource.String.nointernetconnection), Snackbar.LengthLong).Show();
        }

        private void HideMainLayout()
        {
            _progresslayout.Visibility = ViewStates.Visible;
            _mainlayout.Visibility = ViewStates.Gone;
        }

        private void SuccessActivity()
        {
            // Starts MelviTixService before opening step 3, as RegisterExternal also does.
            StartService(new Intent(this, typeof(MelviTixService)));
            Intent intent = new Intent(this, typeof(RegisterStep3Activity));
            // Forwards the email and external user type received by OnCreate; these are null and 0
            // when the extras were absent.
            intent.PutExtra("email", _email);
            intent.PutExtra("externalusertype", _externalUserType);
            StartActivity(intent);
        }

        /// <summary>
        /// Same Snackbar and layout reset as LoginFailedSnackbar. Register shows this one when the
        /// login that follows a successful registration fails.
        /// </summary>
        private void FollowUpLoginFailedSnackbar()
        {
            _progresslayout.Visibility = ViewStates.Gone;
            _mainlayout.Visibility = ViewStates.Visible;
            Snackbar.Make(_parentLayout, GetString(Resource.String.loginfailedtryagainandifproblempersistcontactsupport), Snackbar.LengthLong).SetAction(GetString(Resource.String.button_forgotpassword), v => ForgotPassword()).Show();
        }

        private void LoginFailedSnackbar()
        {
            _progresslayout.Visibility = ViewStates.Gone;
            _mainlayout.Visibility = ViewStates.Visible;
            Snackbar.Make(_parentLayout, GetString(Resource.String.loginfailedtryagainandifproblempersistcontactsupport), Snackbar.LengthLong).SetAction(GetString(Resource.String.button_forgotpassword), v => ForgotPassword()).Show();
        }

        /// <summary>
        /// Shown for any exception caught in Register or RegisterExternal; it also restores the
        /// form so the user can retry.
        /// </summary>
        private void UnexpectedErrorSnackbar()
        {
            _progresslayout.Visibility = ViewStates.Gone;
            _mainlayout.Visibility = ViewStates.Visible;
            Snackbar.Make(_parentLayout, GetString(Resource.String.unexpectederror), Snackbar.LengthLong).SetAction(GetString(Resource.String.button_forgotpassword), v => ForgotPassword()).Show();
        }

        private void ShowMainLayout()
        {
            _progresslayout.Visibility = ViewStates.Gone;
            _mainlayout.Visibility = ViewStates.Visible;
        }
    }
}
