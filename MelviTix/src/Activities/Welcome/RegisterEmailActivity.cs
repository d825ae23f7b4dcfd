/*
 * Runs email sign-up. The typed address is checked after a pause in typing, and the verify button
 * then sends a confirmation message carrying a random key and link. A one-second timer then polls
 * the server until the address is confirmed or the countdown runs out. ValidateEmail leaves its
 * verdict in _emailvalidationMessage, which VerifyBtnClicked reads to choose between sending and
 * showing that text. SendVerifyEmail stores the request in _emailconfirm, which each timer tick
 * passes to CheckifConfirmed, and confirmation leads EmailVerified to open RegisterStep2Activity
 * with the email.
 */
using System;
using System.Threading.Tasks;
using System.Timers;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.Design.Widget;
using Android.Views;
using Android.Widget;
using Android.Views.Animations;
using Android.Views.InputMethods;
using static Android.Views.View;
using DSoft.Messaging;
using MelviTix.Helpers;
using MelviTix.Library;
using MelviTix.Models;
using Microsoft.AspNet.SignalR.Client;
using Plugin.Connectivity;
using Ixnenia.MaterialEditText;
using Android.Graphics;
using Android.Util;
using Exception = System.Exception;
using Fragment = Android.Support.V4.App.Fragment;
using Timer = System.Timers.Timer;

namespace MelviTix.Activities.Welcome
{
	[Activity(Label = "RegisterEmailActivity", LaunchMode = LaunchMode.SingleTop, ParentActivity = typeof(WelcomeActivity),WindowSoftInputMode = SoftInput.AdjustPan)]
	[MetaData("android.support.PARENT_ACTIVITY", Value = "com.MelviTix.WelcomeActivity")]
	public class RegisterEmailActivity : BaseActivity
	{
		/// <summary>
		/// Set by the first tick that finds the address confirmed, so later or overlapping ticks do
		/// not stop the timer or open the next screen again.
		/// </summary>
		bool _progressing = false;
		/// <summary>
		/// Null or empty means the last validation passed; otherwise it holds the error text that
		/// VerifyBtnClicked shows instead of sending.
		/// </summary>
		private string _emailvalidationMessage;
		private bool _emailconfirmed;
		/// <summary>
		/// Built by SendVerifyEmail; its Id is the random key, and each email-timer tick polls with
		/// this object.
		/// </summary>
		private RegisterModel _emailconfirm;
		private LinearLayout _parentLayout;
		private ImageView _logo;
		private TextView _titletext;
		private MaterialEditText _emailedit;
		private MaterialEditText _verifyEditText;
		private Button _verifyBtn;
		private LinearLayout _waiting;
		private TextView _countdown;
		private ImageButton _cancelbtn;

		/// <summary>
		/// Seconds shown in the countdown label, reset to Emailtimeout after sending and
		/// decremented together with _sendcountSeconds.
		/// </summary>
		private int _countdownvalue;
		private static int _sendcountSeconds;
		/// <summary>
		/// Length of the confirmation wait in seconds; 179 is shown as 02:59 by the mm:ss format.
		/// </summary>
		private const int Emailtimeout = 179;
		/// <summary>
		/// Static, so both timers and their counters are shared by every instance of this activity
		/// rather than owned by one.
		/// </summary>
		static Timer _emailTimer;
		static Timer _typingTimer;
		static int _typingcountSeconds;

		protected override int LayoutResource => Resource.Layout.register_email;

		protected override string ToolbarTitle => GetString(Resource.String.title_registeremail);

		protected override string Logo => null;

		protected override string Avatar => null;

		protected override bool ShowHomeButton => true;

		protected override bool ToolbarShadow => true;

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			FindViewsById();

			// Stays disabled until a validation pass enables it.
			_verifyBtn.Enabled = false;

			// A signed-in user skips registration; ClearTask with NewTask leaves MainActivity
			// alone in a fresh task.
			if (MyApplication.IsAuthenticated())
			{
				var mainpage = new Intent(this, typeof(MainActivity));
				mainpage.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
				if (SdkUtils.HasLollipop())
				{
					var options = ActivityOptions.MakeSceneTransitionAnimation(this);
					ActivityCompat.StartActivity(this, mainpage, options.ToBundle());
				}
				else
				{
					ActivityCompat.StartActivity(this, mainpage, null);

				}
			}
		}

		private void FindViewsById()
		{
			_parentLayout = FindViewById<LinearLayout>(Resource.Id.parentLayout);
			_logo = FindViewById<ImageView>(Resource.Id.splashlogo);
			_titletext = FindViewById<TextView>(Resource.Id.titletext);
			_emailedit = FindViewById<MaterialEditText>(Resource.Id.emailedit);
			_verifyEditText = FindViewById<MaterialEditText>(Resource.Id.verifyedit);
			_verifyBtn = FindViewById<Button>(Resource.Id.verifybtn);
			_waiting = FindViewById<LinearLayout>(Resource.Id.waiting);
			_countdown = FindViewById<TextView>(Resource.Id.countdown);
			_cancelbtn = FindViewById<ImageButton>(Resource.Id.cancelbtn);
		}

		void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
		{
			e.Handled = e.ActionId == ImeAction.Done;
		}

		/// <summary>
		/// Checks if Email is valid first and then checks if it already exists.
		/// If email already exists, it does not send the verification email and displays appropriate message
		/// </summary>
		/// <returns></returns>
		private async Task ValidateEmail()
		{
			// The format is checked locally first, so only a well-formed address reaches the
			// server call.
			if (_emailedit.Text.IsValidEmail())
			{
				var registermodel = new RegisterModel();
				registermodel.ApplicationId = MelviTixHelpers.GetHashKey();
				registermodel.Email = _emailedit.Text;
				var animation = AnimationUtils.LoadAnimation(this, Resource.Animation.slide_out_right);
				_logo.StartAnimation(animation);
				// A true result clears the message and enables the button; false shows the
				// address-exists message with a forgot-password action.
				if (await RegistrationLibrary.CheckifEmailExists(registermodel).ConfigureAwait(false))
				{
					RunOnUiThread(() =>
					{
						_emailvalidationMessage = null;
						_verifyBtn.Enabled = true;
					});
				}
				else  //display appropriate message
				{
					RunOnUiThread(() =>
					{
						Snackbar.Make(_parentLayout, GetString(Resource.String.msg_emailexists),
								Snackbar.LengthLong)
								.SetAction(GetString(Resource.String.forgotpassword), v =>
								{
									ForgotPassword();
								})
								.Show();
						_verifyBtn.Enabled = false;
						_emailvalidationMessage = GetString(Resource.String.msg_emailexists);
						// Re-arms the typing timer, so validation runs again about four seconds
						// later while this result holds.
						StartValidateTimer(4);
					});
				}
			}
			else
			{
				RunOnUiThread(() =>
				{
					_emailvalidationMessage = GetString(Resource.String.errormsg_invalidemail);
					_verifyBtn.Enabled = false;
				});
			}
		}

		private async Task SendVerifyEmail()
		{
			RunOnUiThread(() =>
			{
				_verifyBtn.Enabled = false;
				_waiting.Visibility = ViewStates.Visible;
				_countdown.Visibility = ViewStates.Visible;
				_titletext.Text = GetString(Resource.String.shareapp);
				// Slides the logo off-screen; it is moved back to zero when the countdown expires.
				_logo.Animate().TranslationX(1500);
				_emailedit.Enabled = false;
			});
			// A 30-character key that both identifies the request and forms the q parameter of the
			// confirmation link.
			var guid = MelviTixHelpers.GetUniqueKey(30);
			var url = $"{Constants.MelviTixWeb}confirm.aspx?q={guid}";
			_emailconfirm = new RegisterModel
			{
				Id = guid,
				ApplicationId = MelviTixHelpers.GetHashKey(),
				ShareUrl = url,
				Email = _emailedit.Text,
				Confirmed = null,
				Created = DateTime.UtcNow
			};
			// The poll timer starts only after the send call completes, so _emailconfirm is
			// already set when the first tick polls.
			await RegistrationLibrary.SendConfirmation(_emailconfirm).ConfigureAwait(false);
			StartEmailTimer(Emailtimeout);
			RunOnUiThread(() =>
			{
				// Shows the full wait before the first tick lowers it; for example, 179 seconds is
				// shown as 02:59.
				_countdownvalue = Emailtimeout;
				var t = TimeSpan.FromSeconds(_countdownvalue);
				_countdown.Text = t.ToString(@"mm\:ss");
			});
		}

		private void EmailVerified()
		{
			RunOnUiThread(() =>
			{
				var intent = new Intent(this, typeof(RegisterStep2Activity));
				intent.PutExtra("email", _emailedit.Text);
				intent.PutExtra("externalusertype", (int)ExternalUserTypes.Normal);
				ActivityCompat.StartActivity(this, intent, null);
			});
		}
		void ForgotPassword()
		{
				RunOnUiThread(() =>
				{
					var intent = new Intent(this, typeof(ForgotPasswordActivity));
					if (SdkUtils.HasLollipop())
					{
						var options = ActivityOptions.MakeSceneTransitionAnimation(this);
						ActivityCompat.StartActivity(this, intent, options.ToBundle());
					}
					else
					{
						ActivityCompat.StartActivity(this, intent, null);
					}
					// Finishes this screen after the transition, so going back from the
					// forgot-password screen does not return here.
					SupportFinishAfterTransition();
				});
		}

		private async void VerifyBtnClicked(object sender, EventArgs e)
		{
			// Gives the calling thread a message loop if it has none before the awaits and
			// Snackbar below.
			if (Looper.MyLooper() == null)
			{
				Looper.Prepare();
			}
			// Back on the UI thread after the message that ValidateEmail sets there.
			await ValidateEmail();
			// An empty message means validation passed and the confirmation is sent; otherwise the
			// stored error is shown with a forgot-password action.
			if (string.IsNullOrEmpty(_emailvalidationMessage))
			{
				await SendVerifyEmail().ConfigureAwait(false);
			}
			else
			{
				Snackbar.Make(_parentLayout, _emailvalidationMessage, Snackbar.LengthLong)
						.SetAction(GetString(Resource.String.forgotpassword), v =>
						{
							ForgotPassword();
						})
						.Show();
			}
		}

		private void _emailedit_TextChanged(object sender, Android.Text.TextChangedEventArgs e)
		{
			// Clearing the field does not start a validation.
			if (_emailedit.Text.Length <= 0)
			{
				return;
			}
			// Each keystroke replaces the running timer, so validation fires only after four
			// seconds with no further typing.
			StartValidateTimer(4);
		}

		private void CancelbtnClick(object sender, EventArgs e)
		{
			var intent = new Intent(this, typeof(WelcomeActivity));
			if (SdkUtils.HasLollipop())
			{
				var options = ActivityOptions.MakeSceneTransitionAnimation(this);
				ActivityCompat.StartActivity(this, intent, options.ToBundle());
			}
			else
			{
				ActivityCompat.StartActivity(this, intent, null);
			}
		}

		#region Register Email Timer
		private void StartEmailTimer(int secs)
		{
			// Elapsed is raised on thread-pool threads, so the handler routes every UI change
			// through RunOnUiThread.
			_emailTimer = new Timer { Interval = 1000 };
			_emailTimer.Elapsed += OnSendTimedEvent;
			_sendcountSeconds = secs;
			_emailTimer.Enabled = true;
		}

		private async void OnSendTimedEvent(object sender, ElapsedEventArgs e)
		{
			// Confirmation is acted on one tick after the poll that found it; the earlier tick
			// stored the flag and this one navigates.
			if (_emailconfirmed)
			{
				if (!_progressing)
				{
					_progressing = true;
					_emailTimer.Stop();
					_emailTimer.Dispose();
					EmailVerified();
				}
			}
			else
			{
				// Asks the server each tick, using the stored request, until it reports the
				// address confirmed.
				_emailconfirmed = await RegistrationLibrary.CheckifConfirmed(_emailconfirm).ConfigureAwait(false);
			}
			RunOnUiThread(() =>
			{
				_sendcountSeconds--;
				_countdownvalue--;
				var t = TimeSpan.FromSeconds(_countdownvalue);
				_countdown.Text = t.ToString(@"mm\:ss");
			});
			// Ticks continue until the counter reaches zero; then polling stops and the form is
			// reset so the user can send again.
			if (_sendcountSeconds > 0) return;
			_emailTimer.Stop();
			RunOnUiThread(() => //display appropriate message
			{
				_emailTimer.Dispose();
				_logo.Animate().TranslationX(0);
				Snackbar.Make(_parentLayout, GetString(Resource.String.title_activity_mobileverification),
						Snackbar.LengthShort).Show();
				_waiting.Visibility = ViewStates.Gone;
				_countdown.Visibility = ViewStates.Gone;
				_verifyBtn.Text = GetString(Resource.String.send);
				_verifyBtn.Enabled = true;
				_emailedit.Enabled = true;
			});
		}
		#endregion

		#region Typing Checker Timer
		private void StartValidateTimer(int secs)
		{
			// Stopping and disposing the earlier timer first leaves at most one typing countdown
			// running.
			_typingTimer?.Stop();
			_typingTimer?.Dispose();
			_typingTimer = new Timer { Interval = 1000 };
			_typingTimer.Elapsed += OnTypingTimedEvent;
			_typingcountSeconds = secs;
			_typingTimer.Enabled = true;
		}

		private void OnTypingTimedEvent(object sender, ElapsedEventArgs e)
		{
			// Counts down from the value passed to StartValidateTimer; starting from 4, the fourth
			// tick reaches zero, runs validation once and disposes the timer.
			_typingcountSeconds--;
			if (_typingcountSeconds != 0) return;
			RunOnUiThread(() =>
			{
				ValidateEmail().ConfigureAwait(false);
			});
			
			_typingTimer.Stop();
			_typingTimer.Dispose();
		}
		#endregion

		protected override void OnResume()
		{
			base.OnResume();
			// Handlers are attached here and removed in OnPause, so a screen resumed again does
			// not get them twice and a paused screen ignores input.
			_verifyBtn.Click += VerifyBtnClicked;
			_cancelbtn.Click += CancelbtnClick;
			_emailedit.TextChanged += _emailedit_TextChanged;
		}

		protected override void OnPause()
		{
			base.OnPause();
			_verifyBtn.Click -= VerifyBtnClicked;
			_cancelbtn.Click -= CancelbtnClick;
			_emailedit.TextChanged -= _emailedit_TextChanged;
		}

		// The static timer would keep polling for this screen once it is gone.
		protected override void OnDestroy()
		{
			base.OnDestroy();
			_emailTimer?.Stop();
		}

		public override void OnBackPressed()
		{
			base.OnBackPressed();
			// Starting from the application context needs NewTask; ClearTask makes the welcome
			// screen the only activity in that task.
			var intent = new Intent(MyApplication.ProvidedContext, typeof(WelcomeActivity));
			intent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
			StartActivity(intent);

		}
		public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				case Android.Resource.Id.Home:
					// The toolbar home button closes this screen with its exit transition and
					// reports the item handled.
					SupportFinishAfterTransition();
					return true;
			}
			return base.OnOptionsItemSelected(item);
		}
	}
}
