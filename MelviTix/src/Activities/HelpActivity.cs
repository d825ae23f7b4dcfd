/*
 * Shows the help screen, whose four links open the feedback, about, privacy and licenses
 * activities, together with a navigation drawer. OnCreate sets the layout and looks up the views,
 * then sets up the toolbar and a drawer toggle. Opening the drawer blurs a snapshot of the main
 * content into the _blur overlay, and closing it frees that bitmap and hides the overlay. The link
 * handlers are bound only while the activity is resumed. Drawer selections become positions that
 * ListItemClicked turns into activity starts or a logout confirmation, which ends in a
 * task-clearing start of the welcome screen.
 */
using System;
using Android.App;
using Android.Content;
using Android.OS;
using MelviTix.Listeners;
using Android.Support.V7.App;
using Android.Widget;
using MelviTix.Library;
using Android.Support.V4.App;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.Design.Widget;
using Android.Graphics;
using Android.Support.V7.Widget;
using Android.Views;
using blocke.circleimageview;
using MelviTix.Helpers;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace MelviTix.Activities
{
    /// <summary>
    /// Up navigation from this screen leads to MainActivity.
    /// </summary>
    [Activity(Label = "Help",
              ParentActivity = typeof(MainActivity))]
    [MetaData("android.support.PARENT_ACTIVITY",
              Value = "com.melvitix.MainActivity")]


    public class HelpActivity : AppCompatActivity
    {
        /// <summary>
        /// Holds the blurred bitmap while the drawer is open; the close handler recycles it and
        /// sets it to null, so the next open builds a fresh one.
        /// </summary>
        private Bitmap _blurredbg;

        /// <summary>
        /// The view that is snapshotted for the blur, so the overlay matches what was on screen
        /// when the drawer opened.
        /// </summary>
        private CoordinatorLayout _mainContent;
        private DrawerLayout _drawerLayout;
        private NavigationView _navigationView;
        private NavBarDrawerToggle _drawerToggle;
        private ImageView _blur;

        private TextView _title;
        private AlertDialog _logoutconfirmDialog;

        private Android.Support.V7.Widget.Toolbar _toolbar;

        private LinearLayout  _feedbacklayout;
        private LinearLayout _licenseslayout;
        private LinearLayout _aboutlayout;
        private LinearLayout _privacylayout;
        /// <summary>
        /// Starts as DateTime.MinValue, so the first Back press always fails the 5 second check and
        /// only shows the hint.
        /// </summary>
        private DateTime _backpressed;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Help);

            // This fills _drawerLayout, which the toggle built below depends on.
            FindViewsById();

            // When the layout has no toolbar, the action bar setup is skipped, but the drawer
            // toggle below is still created with the null toolbar.
            if (_toolbar != null)
            {
                SetSupportActionBar(_toolbar);

                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                // The up arrow is replaced by a menu icon, which matches OnOptionsItemSelected
                // opening the drawer instead of navigating up.
                SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_menu_white_24dp);

                _title = _toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
                _title.Text = GetString(Resource.String.help);

                // Elevation is only set on Lollipop and later; earlier versions keep the toolbar
                // as inflated.
                if (SdkUtils.HasLollipop())
                    _toolbar.Elevation = 0;
            }

            _drawerToggle = new NavBarDrawerToggle(this, _drawerLayout, _toolbar, Resource.String.openDrawer, Resource.String.closeDrawer);

            _drawerToggle.DrawerClosed += (o, args) =>
            {
                // The image view lets go of the bitmap before it is recycled, because Android
                // throws when it draws a recycled bitmap.
                _blur.SetImageBitmap(null);

                if (_blurredbg != null)
                {
                    _blurredbg.Recycle();
                    _blurredbg = null;
                }

                _blur.Visibility = ViewStates.Gone;

                // Asks for the options menu to be rebuilt after each close; the open handler does
                // the same.
                SupportInvalidateOptionsMenu();
            };

            _drawerToggle.DrawerOpened += (o, args) =>
            {
                DisplayBlurredImage(20);

                SupportInvalidateOptionsMenu();
            };

            // The toggle must be registered as the drawer listener for the open and close handlers
            // to run.
            _drawerLayout.SetDrawerListener(_drawerToggle);

            // Without a navigation view in the layout, the drawer menu and header are left unset.
            if (_navigationView != null)
                SetupDrawerContent(_navigationView);
        }

        private void FindViewsById()
        {
            _mainContent = FindViewById<CoordinatorLayout>(Resource.Id.maincontent);

            _toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

            _blur = FindViewById<ImageView>(Resource.Id.blur);

            _drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawerlayout);

            _navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);

            _feedbacklayout = FindViewById<LinearLayout>(Resource.Id.feedback_layout);

            _aboutlayout = FindViewById<LinearLayout>(Resource.Id.about_layout);

            _privacylayout = FindViewById<LinearLayout>(Resource.Id.privacy_layout);

            _licenseslayout = FindViewById<LinearLayout>(Resource.Id.licenses_layout);
        }

        /// <summary>
        /// The toolbar's home button opens the drawer rather than navigating up.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            var id = item.ItemId;

            if (id == Android.Resource.Id.Home)
            {
                _drawerLayout.OpenDrawer(GravityCompat.Start);
                return true;
            }

            return base.OnOptionsItemSelected(item);
        }


        /// <summary>
        /// Blurs a snapshot of the main content and shows it behind the open drawer, the same way
        /// as on the home screen.
        /// </summary>
        private void DisplayBlurredImage(int radius)
        {
            // Enabling and building the drawing cache renders the current content into a bitmap,
            // and GetDrawingCache(true) asks for the auto-scaled version of it.
            _mainContent.DrawingCacheEnabled = true;
            _mainContent.BuildDrawingCache();
            Bitmap bmp = _mainContent.GetDrawingCache(true);

            // The result is kept in _blurredbg rather than a local so the close handler can
            // recycle it later.
            _blurredbg = ImageBlur.CreateBlurredImage(this, bmp, radius);
            _blur.SetImageBitmap(_blurredbg);
            _blur.Visibility = ViewStates.Visible;

        }

        private void FeedbackClicked(object sender, EventArgs e)
        {
            var feedbackIntent = new Intent(this, typeof(Help.FeedbackActivity));

            // The scene transition is built only on Lollipop and later; older versions start the
            // activity without options.
            if (SdkUtils.HasLollipop())
            {
                var options =
                    ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, feedbackIntent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, feedbackIntent, null);
            }
        }

        /// <summary>
        /// Same pattern as FeedbackClicked: an explicit intent for one help activity, started with
        /// a scene transition on Lollipop and later and without options otherwise.
        /// </summary>
        private void AboutClicked(object sender, EventArgs e)
        {
            var aboutIntent = new Intent(this, typeof(Help.AboutActivity));

            if (SdkUtils.HasLollipop())
            {
                var options =
                    ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, aboutIntent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, aboutIntent, null);
            }
        }

        /// <summary>
        /// Same pattern as FeedbackClicked, for the privacy page.
        /// </summary>
        private void PrivacyClicked(object sender, EventArgs e)
        {
            var privacyIntent = new Intent(this, typeof(Help.PrivacyActivity));

            if (SdkUtils.HasLollipop())
            {
                var options =
                    ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, privacyIntent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, privacyIntent, null);
            }
        }

        /// <summary>
        /// Same pattern as FeedbackClicked, for the licenses list.
        /// </summary>
        private void LicensesClicked(object sender, EventArgs e)
        {
            var licensesIntent = new Intent(this, typeof(Help.LicensesActivity));

            if (SdkUtils.HasLollipop())
            {
                var options =
                    ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, licensesIntent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, licensesIntent, null);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Click handlers are attached in OnResume and removed in OnPause. The pairing keeps
            // each link at exactly one subscription across pause and resume cycles.
            _feedbacklayout.Click += FeedbackClicked;
            _aboutlayout.Click += AboutClicked;
            _privacylayout.Click += PrivacyClicked;
            _licenseslayout.Click += LicensesClicked;
        }

        protected override void OnPause()
        {
            base.OnPause();

            // Removing exactly the handlers added in OnResume means a paused screen does not react
            // to taps on the links.
            _feedbacklayout.Click -= FeedbackClicked;
            _aboutlayout.Click -= AboutClicked;
            _privacylayout.Click -= PrivacyClicked;
            _licenseslayout.Click -= LicensesClicked;
        }

        public override void OnBackPressed()
        {
            // Same double-press rule as the home screen: a second press within 5 s finishes and
            // kills the process, otherwise the hint is shown.
            if (_backpressed > DateTime.UtcNow.AddSeconds(-5))
            {
                // base.OnBackPressed finishes this activity, and KillProcess then ends the whole
                // app process. For example, a press at 0 s records the time, a press at 3 s exits,
                // while a press at 6 s only shows the hint again and records a new time.
                base.OnBackPressed();
                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                return;
            }

            // OnBackPressed already runs on the UI thread, so RunOnUiThread runs the toast at
            // once.
            RunOnUiThread(() => Toast.MakeText(this, GetString(Resource.String.backpressedexit), ToastLength.Short).Show());
            // The time is stored after the hint is shown, so the 5 second window is counted from
            // this press.
            _backpressed = DateTime.UtcNow;
        }

        /// <summary>
        /// Called from OnCreate without being awaited, so OnCreate returns while the avatar is
        /// still loading.
        /// </summary>
        private async void SetupDrawerContent(NavigationView navigationView)
        {
            // Menu item 3 is Help, which marks this screen as current in the drawer.
            navigationView.Menu.GetItem(3).SetChecked(true);

            // The drawer header is header view 0; the nickname, avatar and background views are
            // looked up inside it.
            var header = navigationView.GetHeaderView(0);
            var codeback = header.FindViewById<ImageView>(Resource.Id.code_back);
            var nickname = header.FindViewById<TextView>(Resource.Id.mynickname);
            var avatar = header.FindViewById<CircleImageView>(Resource.Id.myavatar);

            // The header name here comes from UserName, while the avatar below is built from
            // NickName.
            nickname.Text = MyApplication.UserName;

            // The selection handler is attached before the avatar loads, so the drawer works at once.
            navigationView.NavigationItemSelected += (sender, e) =>
            {
                // The tapped item is marked checked before it is handled, so the drawer shows the
                // new choice even when it only opens a dialog.
                e.MenuItem.SetChecked(true);

                switch (e.MenuItem.ItemId)
                {
                    // Each menu id maps to a position for ListItemClicked; an id not listed here
                    // does nothing except close the drawer.
                    case Resource.Id.nav_home:
                        ListItemClicked(0);
                        break;
                    case Resource.Id.nav_contacts:
                        ListItemClicked(1);
                        break;
                    case Resource.Id.nav_settings:
                        ListItemClicked(2);
                        break;
                    case Resource.Id.nav_help:
                        ListItemClicked(3);
                        break;
                    case Resource.Id.nav_logout:
                        ListItemClicked(4);
                        break;
                }

                // The drawer closes after every selection, including logout, while the
                // confirmation dialog stays open.
                _drawerLayout.CloseDrawers();
            };

            // Nothing follows the await, so ConfigureAwait(false) leaves no code that has to
            // return to the UI thread.
            await AvatarLibrary.PopulateAvatar(this, MyApplication.NickName, MyApplication.Avatar, avatar, 76).ConfigureAwait(false);
        }

        /// <summary>
        /// Positions 0 to 4 map to home, contacts, settings, help and logout, matching the switch
        /// in SetupDrawerContent.
        /// </summary>
        private void ListItemClicked(int position)
        {
            switch (position)
            {
                case 0:
                    // Positions 0 to 3 start their screen with a plain intent and no flags or
                    // transition options; position 3 starts HelpActivity again from HelpActivity.
                    var mainIntent = new Intent(this, typeof(MainActivity));
                    ActivityCompat.StartActivity(this, mainIntent, null);
                    break;
                case 1:
                    var contactIntent = new Intent(this, typeof(ContactsActivity));
                    ActivityCompat.StartActivity(this, contactIntent, null);
                    break;
                case 2:
                    var settingsIntent = new Intent(this, typeof(SettingsActivity));
                    ActivityCompat.StartActivity(this, settingsIntent, null);
                    break;
                case 3:
                    var helpIntent = new Intent(this, typeof(HelpActivity));
                    ActivityCompat.StartActivity(this, helpIntent, null);
                    break;
                case 4:
                    // Logging out needs confirmation: the positive button calls LogoutClicked and
                    // the negative button calls CancelClicked.
                    var builder = new AlertDialog.Builder(this, Resource.Style.DefaultAlertDialogStyle);
                    builder.SetTitle(Resources.GetString(Resource.String.logout_navtitle))
                        .SetMessage(Resources.GetString(Resource.String.logout_question))
                        .SetPositiveButton(Resources.GetString(Resource.String.logout_navtitle), LogoutClicked)
                        .SetNegativeButton(Resources.GetString(Resource.String.logout_cancel), CancelClicked);
                    // The dialog is kept in a field so CancelClicked can cancel it.
                    _logoutconfirmDialog = builder.Create();
                    _logoutconfirmDialog.Show();

                    break;
            }
        }

        private void CancelClicked(object sender, DialogClickEventArgs e)
        {
            // The null-conditional call does nothing if no dialog has been created yet.
            _logoutconfirmDialog?.Cancel();
        }

        private void LogoutClicked(object sender, DialogClickEventArgs e)
        {
            // LogoutHelper.Logout runs before the welcome screen is started, so the sign-out
            // happens before the task is cleared.
            LogoutHelper.Logout();
            var welcomeIntent = new Intent(this, typeof(Welcome.WelcomeActivity));
            // Clearing the task makes the welcome screen the only activity left, so Back cannot
            // reach signed-in screens.
            welcomeIntent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            // The welcome screen gets a scene transition on Lollipop and later, the same way the
            // help links do.
            if (SdkUtils.HasLollipop())
            {
                var options = ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, welcomeIntent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, welcomeIntent, null);
            }
        }
    }
}
