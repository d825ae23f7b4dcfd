/*
 * Five help-section screens: a sorted license list, an About page with a hidden screen opened by
 * repeated logo taps, a privacy web page, a feedback form, and a dismissable overlay. The first
 * four derive from BaseActivity and set their layout, toolbar title, null logo and avatar, home
 * button and toolbar shadow through property overrides. Click handlers are attached in OnResume
 * and removed in OnPause, so each screen holds at most one subscription while in the foreground.
 * Feedback is sent through SignalRHelper, and the result comes back to the UI thread before any
 * view is touched.
 */
using System;
using Android.App;
using Android.OS;
using Android.Widget;
using MelviTix.Helpers;

using Fragment = Android.Support.V4.App.Fragment;

using MelviTix.Controls;
using MelviTix.Adapters;
using Android.Support.V7.Widget;
using System.Collections.Generic;

using MelviTix.Models;
using Android.Support.V4.App;
using Android.Content;
using Android.Webkit;
using Android.Views;
using Android.Support.V7.App;
using System.Threading.Tasks;
using MelviTix.DAL;
using MelviTix.SignalR;


namespace MelviTix.Activities.Help
{
	/// <summary>
	/// Lists license entries in a vertical recycler. ParentActivity and the support metadata both
	/// send up-navigation to HelpActivity.
	/// </summary>
	[Activity(Label = "Licenses", ParentActivity = typeof(HelpActivity))]
	[MetaData("android.support.PARENT_ACTIVITY", Value = "com.melvitix.HelpActivity")]
	public class LicensesActivity : BaseActivity
	{
		// the recycler layout manager
		private WrapLayoutManager _llmVertical;

		// License recycler view
		private Android.Support.V7.Widget.RecyclerView _licenserecyclerview;

		// The Item Object
		private License _license;

		// License adapter
		private LicenseRecyclerAdapter _licenseAdaptor;

		// license list
		private List<License> _licenseList;

        // Layout inflated from XML
        protected override int LayoutResource
        {
            get { return Resource.Layout.activity_licenses; }
        }

        protected override string ToolbarTitle
        {
            get { return GetString(Resource.String.licensestoolbartitle); }
        }

        protected override string Logo
        {
            get { return null; }
        }

        protected override string Avatar
        {
            get { return null; }
        }

        protected override bool ShowHomeButton
        {
            get { return true; }
        }

        protected override bool ToolbarShadow
        {
            get { return true; }
        }

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// Transition
			TransitionHelper.EnterSlideRightExitExplodeAnimations(this);

			// Apply Color
			var color = MyApplication.AppTheme;
			// A null or empty theme leaves the toolbar's default background, and ParseColor is
			// reached only for non-empty strings.
			if (!string.IsNullOrEmpty(color))
			{
				Android.Graphics.Color backgroundColor = Android.Graphics.Color.ParseColor(color);
				SupportActionBar.SetBackgroundDrawable(ToolbarHelper.ChangeColor(backgroundColor));
			}

			// get the license List
            _licenseList = Models.Licenses.GetLicenseList();

			// Ordinal comparison sorts by character code, so uppercase names come before lowercase
			// ones: "Zlib" sorts ahead of "apache". The list is sorted in place before the adapter
			// receives it.
			_licenseList.Sort((License x, License y) => string.Compare(x.LicenseName, y.LicenseName, StringComparison.Ordinal));

			// Use the Recycler to show the license list
			_licenserecyclerview = FindViewById<Android.Support.V7.Widget.RecyclerView>(Resource.Id.recycler_view_license);

			// use a linear layout manager
			_llmVertical = new WrapLayoutManager(this, LinearLayoutManager.Vertical, false);
			_licenserecyclerview.SetLayoutManager(_llmVertical);

			// Specify the adapter 
			_licenseAdaptor = new LicenseRecyclerAdapter(this, _licenseList);
			// The adapter gets the same sorted list instance, so rows appear in sorted order.
			_licenserecyclerview.SetAdapter(_licenseAdaptor);
		}

		protected override void OnResume()
		{
			base.OnResume();
		}

		protected override void OnPause()
		{
			base.OnPause();
		}
	}

	/// <summary>
	/// Shows the app version and opens CreatorActivity after repeated taps on the logo.
	/// </summary>
	[Activity(Label = "About", ParentActivity = typeof(HelpActivity))]
	[MetaData("android.support.PARENT_ACTIVITY", Value = "com.melvitix.HelpActivity")]
	public class AboutActivity : BaseActivity
	{
		// The App Logo
		private ImageView _logo;
		/// <summary>
		/// Counts logo taps and goes back to zero when the hidden screen opens. It is not reset on
		/// pause, so taps add up across resumes.
		/// </summary>
		private int _logopressed;

		// Layout inflated from XML
		protected override int LayoutResource
		{
			get { return Resource.Layout.activity_about; }
		}

		protected override string ToolbarTitle
		{
			get { return GetString(Resource.String.abouttoolbartitle); }
		}

		protected override string Logo
		{
			get { return null; }
		}

		protected override string Avatar
		{
			get { return null; }
		}

		protected override bool ShowHomeButton
		{
			get { return true; }
		}

		protected override bool ToolbarShadow
		{
			get { return true; }
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			var color = MyApplication.AppTheme;
			if (!string.IsNullOrEmpty(color))
			{
				Android.Graphics.Color backgroundColor = Android.Graphics.Color.ParseColor(color);
				SupportActionBar.SetBackgroundDrawable(ToolbarHelper.ChangeColor(backgroundColor));
			}

			_logo = FindViewById<ImageView>(Resource.Id.logo);

			// Get App Version
			var version = FindViewById<TextView>(Resource.Id.appVer);
			// The text is the localized version label, a single space, then MyApplication.Version.
			version.Text = this.Resources.GetString(Resource.String.aboutversion) + " " + MyApplication.Version;
		}

        void LogoClick(object sender, EventArgs e)
        {
            // The counter starts at 0. Taps one to five raise it to 5; the sixth tap finds 5 > 4,
            // resets it and launches the screen, so every sixth tap opens it.
            if (_logopressed > 4)
            {
                _logopressed = 0;

                var intent = new Intent(this, typeof(CreatorActivity));

                // Scene transition options are built only on Lollipop or later; older versions
                // start the activity without an options bundle.
                if (SdkUtils.HasLollipop())
                {
                    var options = Android.App.ActivityOptions.MakeSceneTransitionAnimation(this);
                    ActivityCompat.StartActivity(this, intent, options.ToBundle());
                }
                else
                {
                    ActivityCompat.StartActivity(this, intent, null);
                }
            }
            else
                _logopressed++;
        }

		protected override void OnResume()
		{
			base.OnResume();

			// Subscribing here and unsubscribing in OnPause stops a pause/resume cycle from adding
			// a second handler that would count each tap twice.
			_logo.Click += LogoClick;
		}

		protected override void OnPause()
		{
			base.OnPause();

            _logo.Click -= LogoClick;
		}
	}

	/// <summary>
	/// Shows the page at Constants.MelviTixWebPrivacy in an embedded WebView with JavaScript turned
	/// on.
	/// </summary>
	[Activity(Label = "Privacy", ParentActivity = typeof(HelpActivity))]
	[MetaData("android.support.PARENT_ACTIVITY", Value = "com.melvitix.HelpActivity")]
	public class PrivacyActivity : BaseActivity
	{
		private WebView _webview;

		// Layout inflated from XML
		protected override int LayoutResource
		{
			get { return Resource.Layout.activity_privacy; }
		}

		protected override string ToolbarTitle
		{
			get { return GetString(Resource.String.privacytoolbartitle); }
		}

		protected override string Logo
		{
			get { return null; }
		}

		protected override string Avatar
		{
			get { return null; }
		}



		protected override bool ShowHomeButton
		{
			get { return true; }
		}

		protected override bool ToolbarShadow
		{
			get { return true; }
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			TransitionHelper.EnterSlideRightExitExplodeAnimations(this);

			_webview = FindViewById<WebView>(Resource.Id.webView);
			// The custom client keeps followed links inside this WebView.
			_webview.SetWebViewClient(new HelloWebViewClient());
			_webview.Settings.JavaScriptEnabled = true;

			_webview.LoadUrl(Constants.MelviTixWebPrivacy);
		}

		// Detect the Back Button Pressed
		public override bool OnKeyDown(Keycode keyCode, KeyEvent e)
		{
			// Back first steps through the WebView's own history. The key goes to the base
			// handling only when there is no earlier page.
			if (keyCode == Keycode.Back && _webview.CanGoBack())
			{
				_webview.GoBack();
				return true;
			}
			return base.OnKeyDown(keyCode, e);
		}

		protected override void OnResume()
		{
			base.OnResume();
		}

		protected override void OnPause()
		{
			base.OnPause();
		}

        /// <summary>
        /// Loads every requested URL in the same view and returns true to mark the navigation as
        /// handled here.
        /// </summary>
        public class HelloWebViewClient : WebViewClient
        {
            public override bool ShouldOverrideUrlLoading(WebView view, string url)
            {
                view.LoadUrl(url);
                return true;
            }
        }

	}

	/// <summary>
	/// Sends the text from the feedback box together with the stored user's email, then reports the
	/// result with a toast.
	/// </summary>
	[Activity(Label = "Feedback", ParentActivity = typeof(HelpActivity))]
	[MetaData("android.support.PARENT_ACTIVITY", Value = "com.melvitix.HelpActivity")]
	public class FeedbackActivity : BaseActivity
	{
		private Button _submitbtn;

        private EditText _feedbackedit;

		// Layout inflated from XML
		protected override int LayoutResource
		{
			get { return Resource.Layout.activity_feedback; }
		}

		protected override string ToolbarTitle
		{
            get { return GetString(Resource.String.feedbacktoolbartitle); }
		}

		protected override string Logo
		{
			get { return null; }
		}

		protected override string Avatar
		{
			get { return null; }
		}



		protected override bool ShowHomeButton
		{
			get { return true; }
		}

		protected override bool ToolbarShadow
		{
			get { return true; }
		}

		protected override void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);

			// Views are looked up first because OnResume subscribes to _submitbtn, which would
			// throw if the field were still null.
			FindViewsById();


			TransitionHelper.EnterSlideRightExitExplodeAnimations(this);
		}

		void FindViewsById()
		{
            _feedbackedit = FindViewById<EditText>(Resource.Id.feedbackdata);
			_submitbtn = FindViewById<Button>(Resource.Id.submitbtn);
		}

		private async void SubmitBtnClick(object sender, EventArgs e)
		{
			string message = _feedbackedit.Text;

            // The user is looked up by MyApplication.UserName. If no user is stored, nothing is
            // sent and the failure toast appears.
            var user = UserRepository.GetUser(MyApplication.UserName);
            if(user != null)
            {
                // The feedback text travels in the ShareUrl field of RegisterModel.
                // ConfigureAwait(false) lets the code after the await run off the UI thread, so
                // each outcome goes back through RunOnUiThread. A null result counts as failure.
                var result = await SignalRHelper.SendFeedback(new RegisterModel { ShareUrl = message, Email = user.Email }).ConfigureAwait(false);
                if (result != null)
                    this.RunOnUiThread(() => FeedbackSent());
                else
                    this.RunOnUiThread(() => FeedbackFailed());
            }
            else
                this.RunOnUiThread(() => SignInFail());
		}

        /// <summary>
        /// The input is cleared only on success, so after a failed send the text is still there to
        /// try again.
        /// </summary>
        void FeedbackSent()
        {
            _feedbackedit.Text = null;

            Toast.MakeText(this, GetString(Resource.String.S36), ToastLength.Long).Show();
        }

        void FeedbackFailed()
        {
            Toast.MakeText(this, GetString(Resource.String.S37), ToastLength.Long).Show();
        }

        /// <summary>
        /// Uses the same string resource as FeedbackFailed, so the user sees one message whether
        /// sending failed or no user was found.
        /// </summary>
        void SignInFail()
        {
            Toast.MakeText(this, GetString(Resource.String.S37), ToastLength.Long).Show();
        }

		
		protected override void OnResume()
		{
			base.OnResume();
		
			// Subscribed on each resume and removed in OnPause, so handlers never stack and one
			// tap starts at most one send.
			_submitbtn.Click += SubmitBtnClick;
		}

		protected override void OnPause()
		{
			base.OnPause();

            _submitbtn.Click -= SubmitBtnClick;
		}


	}

	/// <summary>
	/// A transparent overlay opened from AboutActivity. NoHistory keeps it off the back stack once
	/// the user leaves it.
	/// </summary>
	[Activity(NoHistory = true, Theme = "@style/AppTheme.Transparent", Label = "ProfileDialogActivity")]
	public class CreatorActivity : AppCompatActivity
	{
		private RelativeLayout _outerlayout;
		private Android.Support.V7.Widget.CardView _cardview;

		protected override async void OnCreate(Bundle savedInstanceState)
		{
			base.OnCreate(savedInstanceState);
			SetContentView(Resource.Layout.activity_creator);

			FindViewsById();

			TransitionHelper.SlideUpSlideDownAnimation(this);

			// Only the outer area is made clickable; the card is set not clickable.
			_outerlayout.Clickable = true;
			_cardview.Clickable = false;
		}

		void FindViewsById()
		{
			_outerlayout = FindViewById<RelativeLayout>(Resource.Id.outerLayout);
			_cardview = FindViewById<Android.Support.V7.Widget.CardView>(Resource.Id.cardview);
		}

		void OuterlayoutClick(object sender, EventArgs e)
		{
			// A tap on the outer area closes the overlay.
			this.Finish();
		}

		protected override async void OnResume()
		{
			base.OnResume();

			_outerlayout.Click += OuterlayoutClick;
		}

		protected override void OnPause()
		{
			base.OnPause();

			_outerlayout.Click -= OuterlayoutClick;
		}
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            this.SupportFinishAfterTransition();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
		{
			switch (item.ItemId)
			{
				// The toolbar home item closes the overlay with its exit transition and does not
				// navigate up to a parent.
				case Android.Resource.Id.Home:
					{
                        this.SupportFinishAfterTransition();
						return true;
					}
				default:
					return base.OnOptionsItemSelected(item);
			}
		}

	}
}
