/*
 * Shows the home screen: a list of rental items loaded from RentalItemRepository, a navigation
 * drawer, and a floating action menu that opens the add-item screen. OnCreate finds the views,
 * sets up the toolbar and the drawer toggle, and then calls BindUi, which loads and sorts the
 * items and builds a fresh adapter. The drawer toggle puts a blurred snapshot of the main content
 * behind the drawer while it is open and frees that bitmap when it closes. While the activity is
 * resumed, a message-bus handler for "DataUpdate" events re-runs BindUi. Drawer items and list
 * taps each start another activity, and pressing back twice within five seconds ends the process.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V4.Content;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Text.Format;
using Android.Text.Style;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using blocke.circleimageview;
using Clans.Fab;
using DSoft.Messaging;
using MelviTix.Adapters;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.Listeners;
using MelviTix.Library;
using MelviTix.Models;
using Plugin.Vibrate;
using Activity = Android.App.Activity;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace MelviTix.Activities
{
    /// <summary>
    /// SingleTop means the drawer's home entry, which starts MainActivity, reuses this instance
    /// when it is already on top instead of stacking a new one.
    /// </summary>
    [Activity(Label = "MelviTix",
              LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]

    public class MainActivity : AppCompatActivity, View.IOnClickListener, IRentalItemClickListener,IRentalItemLongClickListener
    {
        /// <summary>
        /// Created on first use by DataUpdateHandler and then kept, so OnResume and OnPause
        /// register and deregister the same object.
        /// </summary>
        private MessageBusEventHandler _dataUpdateEvHandler;
        private CoordinatorLayout _mainContent;
        private DrawerLayout _drawerLayout;
        private NavigationView _navigationView;
        private NavBarDrawerToggle _drawerToggle;
        private ImageView _blur;

        private Android.Support.V7.Widget.Toolbar _toolbar;

        private RelativeLayout _progresslayout;
        private RelativeLayout _norentalitemlayout;
        private RecyclerView _recyclerView;
        private LinearLayoutManager _linearlm;
        private TextView _title;
        private AlertDialog _logoutconfirmDialog;
        /// <summary>
        /// Smallest vertical scroll step, in pixels, that RecyclerScrollListener reacts to; steps
        /// of 4 or less leave the menu as it is.
        /// </summary>
        private readonly int _scrollOffset = 4;
        public FloatingActionMenu FabMenu;

        private RentalItemRecyclerAdapter _rentalitemadapter;

        public static readonly int Invite = 1000;

        private RelativeLayout _recyclerviewheader;

        private CircleImageView _navavatar;

        private List<RentalItem> _rentalitemList;

        /// <summary>
        /// Starts at DateTime.MinValue, so the first back press can never fall within the
        /// five-second window.
        /// </summary>
        private DateTime _backpressed;
        /// <summary>
        /// Owned by this activity between drawer open and drawer close; the DrawerClosed handler
        /// recycles it.
        /// </summary>
        private Bitmap _blurredbg;

        /// <summary>
        /// Registered as the menu button listener in FindViewsById, so tapping the floating menu's
        /// main button opens AddRentalItemActivity.
        /// </summary>
        public void OnClick(View v)
        {
            var addRentalItemIntent = new Intent(this, typeof(AddRentalItemActivity));
            ActivityCompat.StartActivity(this, addRentalItemIntent, null);
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.Main);

            // Has to run first: FabMenu, _recyclerView and _blur are used below without null
            // checks.
            FindViewsById();

            if (_toolbar != null)
            {
                SetSupportActionBar(_toolbar);

                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_menu_white_24dp);

                _title = _toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
                _title.Text = GetString(Resource.String.home);

                // The Elevation property only exists from API 21, hence the version check.
                if (SdkUtils.HasLollipop())
                    _toolbar.Elevation = 0;
            }

            FabMenu.SetMenuButtonShowAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.nav_fam_cw));
            FabMenu.SetMenuButtonHideAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.nav_fam_ccw));
      
            // Looked up here rather than in FindViewsById, but it must be set before the toggle
            // below is built.
            _drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawerlayout);

            _drawerToggle = new NavBarDrawerToggle(this, _drawerLayout,  _toolbar, Resource.String.openDrawer, Resource.String.closeDrawer);

            _drawerToggle.DrawerClosed += (o, args) =>
            {
                // The image is detached before Recycle so the view never draws a recycled bitmap.
                _blur.SetImageBitmap(null);

                if (_blurredbg != null)
                {
                    _blurredbg.Recycle();
                    _blurredbg = null;
                }

                _blur.Visibility = ViewStates.Gone;

                // Rebuilds the options menu for the new drawer state.
                SupportInvalidateOptionsMenu();
            };

            _drawerToggle.DrawerOpened += (o, args) =>
            {
                // A blur radius of 20 is passed through to ImageBlur.CreateBlurredImage.
                DisplayBlurredImage(20);

                SupportInvalidateOptionsMenu();
            };

            _drawerLayout.SetDrawerListener(_drawerToggle);

            // SetupDrawerContent assigns _navavatar before its first await, so BindUi below
            // already sees a non-null avatar view.
            if (_navigationView != null)
                SetupDrawerContent(_navigationView);

            // Created once and reused by every BindUi call.
            _linearlm = new LinearLayoutManager(this);
            _recyclerView.SetLayoutManager(_linearlm);

            BindUi();
        }

        private void FindViewsById()
        {
            _mainContent = FindViewById<CoordinatorLayout>(Resource.Id.maincontent);

            _toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

            _blur = FindViewById<ImageView>(Resource.Id.blur);
            
            _navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);

            FabMenu = FindViewById<FloatingActionMenu>(Resource.Id.famInvite);
            FabMenu.SetOnMenuButtonClickListener(this);
            FabMenu.SetClosedOnTouchOutside(true);

            _progresslayout = FindViewById<RelativeLayout>(Resource.Id.loading_layout);

            _norentalitemlayout = FindViewById<RelativeLayout>(Resource.Id.norentalitemheaderview);

            _recyclerviewheader = FindViewById<RelativeLayout>(Resource.Id.recycler_header);

            _recyclerView = FindViewById<RecyclerView>(Resource.Id.rentalitemrecyclerView);
        }

        /// <summary>
        /// Posts its work to the UI thread, because it is also called from
        /// MessageUpdateEventHandler when a message-bus event arrives. Each call reloads the items,
        /// toggles the empty-list placeholder against the list header, and swaps in a new adapter.
        /// </summary>
        private void BindUi()
        {
            RunOnUiThread(async () =>
            {
                _rentalitemList = RentalItemRepository.GetRentalItems();

                if (_rentalitemList.Any())
                {
                    _norentalitemlayout.Visibility = ViewStates.Gone;
                    _recyclerviewheader.Visibility = ViewStates.Visible;

                    // Ordinal compare goes character by character, so an id "A10" sorts before
                    // "A2".
                    _rentalitemList.Sort((x, y) => String.Compare(x.RentalItemId, y.RentalItemId, StringComparison.Ordinal));
                }
                else
                {
                    _norentalitemlayout.Visibility = ViewStates.Visible;
                    _recyclerviewheader.Visibility = ViewStates.Gone;

                    // The empty result is replaced with a new list, so the adapter never shares
                    // it.
                    _rentalitemList = new List<RentalItem>();
                }

                // A new adapter on each rebind, with this activity as both its click and
                // long-click listener.
                _rentalitemadapter = new RentalItemRecyclerAdapter(this, _rentalitemList);

                _rentalitemadapter.SetOnItemClickListener(this);
                _rentalitemadapter.SetOnItemLongClickListener(this);

                _recyclerView.SetLayoutManager(_linearlm);
                // Each rebind replaces the listener, so one handles each scroll.
                _recyclerView.ClearOnScrollListeners();
                _recyclerView.AddOnScrollListener(new RecyclerScrollListener(FabMenu, _scrollOffset));
                _recyclerView.SetAdapter(_rentalitemadapter);

                if (_navavatar != null)
                    await AvatarLibrary.PopulateAvatar(this, MyApplication.NickName, MyApplication.Avatar, _navavatar, 76).ConfigureAwait(false);
            });
        }
    
        /// <summary>
        /// Turns on the drawing cache of the main content, grabs the cached bitmap, and shows a
        /// blurred copy in the overlay. The copy is kept in _blurredbg so the drawer-close handler
        /// can recycle it.
        /// </summary>
        private void DisplayBlurredImage(int radius)
        {
            _mainContent.DrawingCacheEnabled = true;
            _mainContent.BuildDrawingCache();
            Bitmap bmp = _mainContent.GetDrawingCache(true);
            _blurredbg = ImageBlur.CreateBlurredImage(this, bmp, radius);
            _blur.SetImageBitmap(_blurredbg);
            _blur.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Hides the floating menu when the list scrolls down and shows it when it scrolls up,
        /// ignoring small steps. With an offset of 4, dy = 10 hides it, dy = -3 changes nothing,
        /// and dy = -5 shows it.
        /// </summary>
        private class RecyclerScrollListener : RecyclerView.OnScrollListener
        {
            private readonly FloatingActionMenu _fabmenu;
            private readonly int _scrollOffset;

            public RecyclerScrollListener(FloatingActionMenu fam, int scrollOffset)
            {
                _fabmenu = fam;
                _scrollOffset = scrollOffset;
            }

            public override void OnScrolled(RecyclerView recyclerView, int dx, int dy)
            {
                base.OnScrolled(recyclerView, dx, dy);
                if (Math.Abs(dy) > _scrollOffset)
                {
                    if (dy > 0)
                        _fabmenu.HideMenu(true);
                    else
                        _fabmenu.ShowMenu(true);
                }
            }
        }

        /// <summary>
        /// Opens the detail screen for the tapped item, passing its RentalItemId as the
        /// "rentalitemid" extra. From Lollipop on it uses a scene transition bundle.
        /// </summary>
        public void OnItemClick(View v, int position, RentalItem item)
        {
            var detailIntent = new Intent(this, typeof(RentalItemDetailActivity));
            detailIntent.PutExtra("rentalitemid", item.RentalItemId);
            if (SdkUtils.HasLollipop())
            {
                var options = ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, detailIntent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, detailIntent, null);
            }
        }
        /// <summary>
        /// Vibrates for 300 ms, then opens the same detail screen as a normal tap.
        /// </summary>
        public void OnItemLongClick(View view, int position, RentalItem item)
        {
            CrossVibrate.Current.Vibration(300);

            var detailIntent = new Intent(this, typeof(RentalItemDetailActivity));
            detailIntent.PutExtra("rentalitemid", item.RentalItemId);
            if (SdkUtils.HasLollipop())
            {
                var options = ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, detailIntent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, detailIntent, null);
            }
        }
      

        /// <summary>
        /// The "DataUpdate" event id decides which message-bus events reach
        /// MessageUpdateEventHandler.
        /// </summary>
        public MessageBusEventHandler DataUpdateHandler =>
                _dataUpdateEvHandler ?? (_dataUpdateEvHandler = new MessageBusEventHandler()
                    {
                        EventId = "DataUpdate",
                        EventAction = MessageUpdateEventHandler
                    });

        /// <summary>
        /// Runs when the message bus delivers a "DataUpdate" event while this activity is
        /// registered, and reloads the list.
        /// </summary>
        public void MessageUpdateEventHandler(object sender, MessageBusEvent evnt)
        {
            BindUi();
        }
   
        /// <summary>
        /// async void, so OnCreate carries on as soon as the first await is reached. Any exception
        /// from the avatar load is not seen by the caller.
        /// </summary>
        private async void SetupDrawerContent(NavigationView navigationView)
        {
            // Marks the first menu item as checked, which is the home entry when the drawer opens.
            navigationView.Menu.GetItem(0).SetChecked(true);

            var header = navigationView.GetHeaderView(0);
            var codeback = header.FindViewById<ImageView>(Resource.Id.code_back);
            var nickname = header.FindViewById<TextView>(Resource.Id.mynickname);
            _navavatar = header.FindViewById<CircleImageView>(Resource.Id.myavatar);

            nickname.Text       = MyApplication.NickName;
           
            // The selection handler is attached before the avatar loads, so the drawer works at once.
            navigationView.NavigationItemSelected += (sender, e) =>
            {
                e.MenuItem.SetChecked(true);

                // Turns each menu id into the position index that ListItemClicked switches on; ids
                // not listed here only get checked before the drawer closes.
                switch (e.MenuItem.ItemId)
                {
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
                // Closes the drawer after every selection, which also fires DrawerClosed and frees
                // the blurred bitmap.
                _drawerLayout.CloseDrawers();
            };

            await AvatarLibrary.PopulateAvatar(this, MyApplication.NickName, MyApplication.Avatar, _navavatar, 76).ConfigureAwait(false);
        }

        /// <summary>
        /// Positions 0 to 3 start the home, contacts, settings and help activities. Position 4 asks
        /// for confirmation before logging out, and any other value does nothing.
        /// </summary>
        private void ListItemClicked(int position)
        {
            switch (position)
            {
                case 0:
                    var mainIntent = new Intent(this, typeof(MainActivity));
                    ActivityCompat.StartActivity(this, mainIntent,null);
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
                    var logoutBuilder = new AlertDialog.Builder(this, Resource.Style.DefaultAlertDialogStyle);
                    logoutBuilder.SetTitle(Resources.GetString(Resource.String.logout_navtitle))
                        .SetMessage(Resources.GetString(Resource.String.logout_question))
                        .SetPositiveButton(Resources.GetString(Resource.String.logout_navtitle), LogoutClicked)
                        .SetNegativeButton(Resources.GetString(Resource.String.logout_cancel), CancelClicked);
                    // Kept in a field so CancelClicked can cancel this same dialog.
                    _logoutconfirmDialog = logoutBuilder.Create();
                    _logoutconfirmDialog.Show();

                    break;
            }
        }

        private void CancelClicked(object sender, DialogClickEventArgs e)
        {
            _logoutconfirmDialog?.Cancel();
        }

        /// <summary>
        /// Logs out, then starts the welcome screen with ClearTask and NewTask. This clears the
        /// current task, so back cannot return to this screen.
        /// </summary>
        private void LogoutClicked(object sender, DialogClickEventArgs e)
        {
            LogoutHelper.Logout();
            var welcomeIntent = new Intent(this, typeof(Welcome.WelcomeActivity));
            welcomeIntent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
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

        protected override void OnResume()
        {
            base.OnResume();

            // Paired with DeRegister in OnPause, so data updates only rebind the list while the
            // activity is in the foreground.
            MessageBus.Default.Register(DataUpdateHandler);
        }

        protected override void OnPause()
        {
            base.OnPause();
            MessageBus.Default.DeRegister(DataUpdateHandler);
        }

        protected override void OnSaveInstanceState(Bundle outState)
        {
            base.OnSaveInstanceState(outState);
        }

        protected override void OnRestoreInstanceState(Bundle savedInstanceState)
        {
            base.OnRestoreInstanceState(savedInstanceState);
        }

        /// <summary>
        /// A second press within five seconds of the first exits. For example, presses at 0 s and 3
        /// s exit, while presses at 0 s and 6 s only show the toast again and restart the window.
        /// </summary>
        public override void OnBackPressed()
        {
            if (_backpressed > DateTime.UtcNow.AddSeconds(-5))
            {
                base.OnBackPressed();
                // Kills the app's own process after the normal back handling.
                Android.OS.Process.KillProcess(Android.OS.Process.MyPid());
                return;
            }

            RunOnUiThread(() => Toast.MakeText(this, GetString(Resource.String.backpressedexit), ToastLength.Short).Show());
            // The time is stored in UTC to match the comparison above.
            _backpressed = DateTime.UtcNow;
        }
    }
}
