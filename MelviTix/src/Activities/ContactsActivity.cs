/*
 * Shows the stored contacts in a name-sorted list, with a navigation drawer and a floating action
 * menu that open the add/edit contact screen. OnCreate finds the views, wires the toolbar, the
 * drawer toggle and the drawer menu, then calls BindUi, which reads contacts from
 * ContactRepository and builds a fresh adapter. BindUi runs again when the activity is brought
 * back by a new intent, and when a "DataUpdate" message arrives on the message bus, which it
 * listens to only between OnResume and OnPause. Opening the drawer lays a blurred snapshot of the
 * main content over the screen, and closing it frees that bitmap. Back must be pressed twice
 * within five seconds to exit.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using Android.Runtime;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Support.Design.Widget;
using Android.Util;
using Android.Views;
using Android.Views.Animations;
using Android.Widget;
using blocke.circleimageview;
using Clans.Fab;
using DSoft.Messaging;
using MelviTix.Adapters;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.Library;
using MelviTix.Listeners;
using MelviTix.Models;
using Plugin.Connectivity;
using Plugin.Vibrate;

namespace MelviTix.Activities
{
    /// <summary>
    /// SingleTask keeps one instance, so starting this activity again from the drawer or another
    /// screen reuses it and delivers OnNewIntent instead of creating a new one.
    /// </summary>
    [Activity(Label = "Contacts", LaunchMode = Android.Content.PM.LaunchMode.SingleTask)]
    public class ContactsActivity : AppCompatActivity, View.IOnClickListener, IContactClickListener, IContactLongClickListener
    {
        private CoordinatorLayout _mainContent;
        private DrawerLayout _drawerLayout;
        private NavigationView _navigationView;
        private NavBarDrawerToggle _drawerToggle;
        private ImageView _blur;
        private Android.Support.V7.Widget.Toolbar _toolbar;
        private RelativeLayout _progresslayout;
        private RecyclerView _recyclerView;
        private LinearLayoutManager _linearlm;
        private TextView _title;
        private Android.Support.V7.App.AlertDialog _logoutconfirmDialog;
        private FloatingActionMenu _fabMenu;
        /// <summary>
        /// Minimum vertical scroll per event, in pixels, before the floating menu is hidden or
        /// shown; smaller movements are ignored.
        /// </summary>
        private readonly int _scrollOffset = 4;
        private RelativeLayout _nocontactslayout;
        private RelativeLayout _recyclerviewheader;
        public static readonly int Invite = 1000;
        private CircleImageView _navavatar;
        private ContactRecyclerAdapter _contactadapter;
        private List<Contact> _contactList;
        /// <summary>
        /// Time of the last back press that showed the exit toast; it starts as DateTime.MinValue,
        /// so the first press never exits.
        /// </summary>
        private DateTime _backpressed;
        /// <summary>
        /// Blurred snapshot shown while the drawer is open; it is created in DisplayBlurredImage
        /// and recycled when the drawer closes.
        /// </summary>
        private Bitmap _blurredbg;

        /// <summary>
        /// Handles the floating menu's main button, registered in FindViewsById, and opens
        /// AddContactActivity without a contactid extra, unlike the item handlers.
        /// </summary>
        public void OnClick(View v)
        {
            Intent i = new Intent(this, typeof(AddContactActivity));
            if (SdkUtils.HasLollipop())
            {
                ActivityOptions trans = ActivityOptions.MakeSceneTransitionAnimation(this);
                StartActivity(i, trans.ToBundle());
            }
            else
            {
                StartActivity(i);
            }
        }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            SetContentView(Resource.Layout.homepagecontact);
            // Must run before the toolbar and fab setup below, because those use the fields it
            // assigns.
            FindViewsById();
            
            if (_toolbar != null)
            {
                SetSupportActionBar(_toolbar);
                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.menu);
                // The title is a TextView inside the toolbar layout, not the action bar title.
                _title = _toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
                _title.Text = GetString(Resource.String.contacts_title);
                if (SdkUtils.HasLollipop()) _toolbar.Elevation = 0;
            }

            _fabMenu.SetMenuButtonShowAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.show_from_bottom));
            _fabMenu.SetMenuButtonHideAnimation(AnimationUtils.LoadAnimation(this, Resource.Animation.hide_to_bottom));

            _drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            // The toggle links the toolbar's menu icon to the drawer and raises the open and
            // closed events handled below.
            _drawerToggle = new NavBarDrawerToggle(
                this, //Host Activity
                _drawerLayout, //DrawerLayout
                _toolbar, //Toolbar
                Resource.String.drawer_open, //Open Drawer description
                Resource.String.drawer_close //Close Drawer description
            );

            _drawerToggle.DrawerClosed += (o, args) =>
            {
                // The image is detached before the bitmap is recycled, so the view never tries to
                // draw a recycled bitmap.
                _blur.SetImageBitmap(null);
                if (_blurredbg != null)
                {
                    _blurredbg.Recycle();
                    _blurredbg = null;
                }
                _blur.Visibility = ViewStates.Gone;
                // Rebuilds the options menu so that it matches the drawer state.
                SupportInvalidateOptionsMenu();
            };

            _drawerToggle.DrawerOpened += (o, args) =>
            {
                // The radius is passed straight to ImageBlur with the snapshot of the main
                // content.
                DisplayBlurredImage(20);
                SupportInvalidateOptionsMenu();
            };

            _drawerLayout.SetDrawerListener(_drawerToggle);

            if (_navigationView != null)
            {
                // This also sets _navavatar, so it must run before BindUi; without a navigation
                // view the avatar stays null and BindUi skips it.
                SetupDrawerContent(_navigationView);
            }

            _linearlm = new LinearLayoutManager(this);
            _recyclerView.SetLayoutManager(_linearlm);

            BindUi();
        }

        /// <summary>
        /// Rebuilds the list from the repository each time it is called: it toggles the empty-state
        /// and header layouts, creates a new adapter with the click listeners, and refreshes the
        /// drawer avatar.
        /// </summary>
        private void BindUi()
        {
            RunOnUiThread(async () =>
            {
            _contactList = ContactRepository.GetContacts();
            
            if (_contactList.Any())
            {
                _nocontactslayout.Visibility = ViewStates.Gone;
                _recyclerviewheader.Visibility = ViewStates.Visible;
                // Ordinal and case-insensitive, so "anna" sorts before "Bob", and names equal
                // apart from case compare as equal.
                _contactList.Sort((x, y) => String.Compare(x.FullName, y.FullName, StringComparison.OrdinalIgnoreCase));
            }
            else
            {
                _nocontactslayout.Visibility = ViewStates.Visible;
                _recyclerviewheader.Visibility = ViewStates.Gone;
                // The empty branch still builds an adapter, over a new empty list, so the recycler
                // shows no rows.
                _contactList = new List<Contact>();
            }

            // A new adapter is made on every rebind, so it always reflects the freshly read list.
            _contactadapter = new ContactRecyclerAdapter(this, _contactList);
            _contactadapter.SetOnItemClickListener(this);
            _contactadapter.SetOnItemLongClickListener(this);

            _recyclerView.SetLayoutManager(_linearlm);
            // Each rebind replaces the listener, so one handles each scroll.
            _recyclerView.ClearOnScrollListeners();
            // The listener hides the floating menu when the list scrolls down and shows it when
            // the list scrolls up.
            _recyclerView.AddOnScrollListener(new RecyclerScrollListener(_fabMenu, _scrollOffset));
            _recyclerView.SetAdapter(_contactadapter);

            if (_navavatar != null)
            {
                // The avatar is drawn at size 76 from the nickname and avatar stored on
                // MyApplication.
                await AvatarLibrary.PopulateAvatar(this, MyApplication.NickName, MyApplication.Avatar, _navavatar, 76).ConfigureAwait(false);
            }
            });
        }

        private void FindViewsById()
        {
            _mainContent = FindViewById<CoordinatorLayout>(Resource.Id.main_content);
            _toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar);

            _blur = FindViewById<ImageView>(Resource.Id.blur);
            _navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            _fabMenu = FindViewById<FloatingActionMenu>(Resource.Id.fab_menu);
            _fabMenu.SetOnMenuButtonClickListener(this);
            // Touching outside the expanded floating menu collapses it.
            _fabMenu.SetClosedOnTouchOutside(true);
            _progresslayout = FindViewById<RelativeLayout>(Resource.Id.progress_layout);

            _nocontactslayout = FindViewById<RelativeLayout>(Resource.Id.no_contacts_layout);
            _recyclerviewheader = FindViewById<RelativeLayout>(Resource.Id.recyclerview_header);
            _recyclerView = FindViewById<RecyclerView>(Resource.Id.contactrecycler);
        }

        /// <summary>
        /// Captures the current main content through its drawing cache and shows a blurred copy in
        /// the overlay ImageView.
        /// </summary>
        private void DisplayBlurredImage(int radius)
        {
            _mainContent.DrawingCacheEnabled = true;
            _mainContent.BuildDrawingCache();
            // The cached bitmap belongs to the view's drawing cache; only the blurred copy is kept
            // in _blurredbg and recycled later.
            Bitmap bm = _mainContent.GetDrawingCache(true);
            _blurredbg = ImageBlur.CreateBlurredImage(this, bm, radius);

            _blur.SetImageBitmap(_blurredbg);
            _blur.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Opens AddContactActivity for the tapped contact, passing its ContactId as the
        /// "contactid" extra, with a scene transition on Lollipop and later.
        /// </summary>
        public void OnItemClick(View v, int position, Contact contact)
        {
            Intent i = new Intent(this, typeof(AddContactActivity));
            i.PutExtra("contactid", contact.ContactId);

            if (SdkUtils.HasLollipop())
            {
                ActivityOptions trans = ActivityOptions.MakeSceneTransitionAnimation(this);
                StartActivity(i, trans.ToBundle());
            }
            else
            {
                StartActivity(i);
            }
        }
 
        /// <summary>
        /// Does the same as a tap after a 300 ms vibration, so a long press also opens the
        /// contact's edit screen.
        /// </summary>
        public void OnItemLongClick(View view, int position, Models.Contact contact)
        {
            CrossVibrate.Current.Vibration(300);
            Intent i = new Intent(this, typeof(AddContactActivity));
            i.PutExtra("contactid", contact.ContactId);

          if (SdkUtils.HasLollipop())
            {
                ActivityOptions trans = ActivityOptions.MakeSceneTransitionAnimation(this);
                StartActivity(i, trans.ToBundle());
            }
            else
            {
                StartActivity(i);
            }
        }

        /// <summary>
        /// Fills the drawer header and routes menu selections by item id to the positions
        /// ListItemClicked expects.
        /// </summary>
        private async void SetupDrawerContent(Android.Support.Design.Widget.NavigationView navigationView)
        {
            // Marks the menu entry at index 1 as checked when the drawer is built.
            navigationView.Menu.GetItem(1).SetChecked(true);

            var header = navigationView.GetHeaderView(0);
            ImageView headerLogo = header.FindViewById<ImageView>(Resource.Id.OverlapImage);
            TextView headerNick = header.FindViewById<TextView>(Resource.Id.navheader_nickname);
            // Kept in a field so that BindUi can refresh the avatar on each rebind.
            _navavatar = header.FindViewById<CircleImageView>(Resource.Id.imageView_left);
            
            headerNick.Text = MyApplication.NickName;
            navigationView.NavigationItemSelected += (sender, e) =>
            {
                e.MenuItem.SetChecked(true);

                switch (e.MenuItem.ItemId)
                {
                    case Resource.Id.first_item:
                        ListItemClicked(0);
                        break;
                    case Resource.Id.second_item:
                        ListItemClicked(1);
                        break;
                    case Resource.Id.third_item:
                        ListItemClicked(2);
                        break;
                    case Resource.Id.fourth_item:
                        ListItemClicked(3);
                        break;
                    case Resource.Id.fifth_item:
                        ListItemClicked(4);
                        break;
                }
                // Every selection closes the drawer, including ids not matched by the switch.
                _drawerLayout.CloseDrawers();
            };

            await AvatarLibrary.PopulateAvatar(this, MyApplication.NickName, MyApplication.Avatar, _navavatar, 76).ConfigureAwait(false);
        }

        /// <summary>
        /// Positions 0 to 4 map to the main, contacts, settings and help screens and the logout
        /// dialog; any other value does nothing.
        /// </summary>
        private void ListItemClicked(int position)
        {
            switch (position)
            {
                default:
                    {
                        break;
                    }
                case 0:
                    {
                        Intent mainIntent = new Intent(this, typeof(MainActivity));
                        StartActivity(mainIntent);
                        break;
                    }
                // Because of SingleTask, this reuses the running instance, and OnNewIntent reloads
                // the list.
                case 1:
                    {
                        Intent contactsIntent = new Intent(this, typeof(ContactsActivity));
                        StartActivity(contactsIntent);
                        break;
                    }
                case 2:
                    {
                        Intent settingsIntent = new Intent(this, typeof(SettingsActivity));
                        StartActivity(settingsIntent);
                        break;
                    }

                case 3:
                    {
                        Intent helpIntent = new Intent(this, typeof(HelpActivity));
                        StartActivity(helpIntent);
                        break;
                    }
                case 4:
                    {
                        // The dialog's positive button reuses the logout title string as its
                        // label.
                        Android.Support.V7.App.AlertDialog.Builder builder = new Android.Support.V7.App.AlertDialog.Builder(this, Resource.Style.QuamenixAlertDialog);

                        builder.SetTitle(Resources.GetString(Resource.String.dialoglogout_title))
                    .SetMessage(Resources.GetString(Resource.String.dialoglogout_message))
                    .SetPositiveButton(Resources.GetString(Resource.String.dialoglogout_title), LogoutClicked)
                    .SetNegativeButton(Resources.GetString(Resource.String.dialoglogout_cancelbtn), CancelClicked);

                        _logoutconfirmDialog = builder.Create();
                        _logoutconfirmDialog.Show();
                        break;
                    }
            }
        }

        /// <summary>
        /// Dismisses the logout dialog if it was created and leaves the session unchanged.
        /// </summary>
        private void CancelClicked(object sender, DialogClickEventArgs e)
        {
            if (_logoutconfirmDialog != null)
            {
                _logoutconfirmDialog.Cancel();
            }
            return;
        }

        /// <summary>
        /// Runs LogoutHelper.Logout, then opens the welcome screen.
        /// </summary>
        private void LogoutClicked(object sender, DialogClickEventArgs e)
        {
            LogoutHelper.Logout();
            var loginintent = new Intent(this, typeof(Welcome.WelcomeActivity));
            // NewTask with ClearTask empties the existing task, so back from the welcome screen
            // cannot return here.
            loginintent.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            if (SdkUtils.HasLollipop())
            {
                ActivityOptions trans = ActivityOptions.MakeSceneTransitionAnimation(this);
                StartActivity(loginintent, trans.ToBundle());
            }
            else
            {
                StartActivity(loginintent);
            }
        }

        protected override void OnResume()
        {
            base.OnResume();

            // Registering on resume and deregistering on pause means "DataUpdate" messages rebind
            // the list only while this screen is in front.
            MessageBus.Default.Register(DataUpdateHandler);
        }

        protected override void OnPause()
        {
            base.OnPause();

            MessageBus.Default.DeRegister(DataUpdateHandler);
        }

        // SingleTask brings this instance back (after a contact is saved or deleted): the list is read again.
        protected override void OnNewIntent(Intent intent)
        {
            base.OnNewIntent(intent);
            BindUi();
        }

        /// <summary>
        /// Exits only when back is pressed a second time within five seconds of the press that
        /// showed the toast.
        /// </summary>
        public override void OnBackPressed()
        {
            // Example: a press at 10:00:00 shows the toast and stores that time; a press at
            // 10:00:03 gives 10:00:00 > 09:59:58, so the app exits; a press at 10:00:07 shows the
            // toast again.
            if (_backpressed > DateTime.UtcNow.AddSeconds(-5))
            {
                base.OnBackPressed();
                // After the base handling, the app process is ended.
                Process.KillProcess(Process.MyPid());
            }
            else
            {
                RunOnUiThread(() => Toast.MakeText(this, GetString(Resource.String.exit_title), ToastLength.Long).Show());
                _backpressed = DateTime.UtcNow;
            }
        }

        #region "Handlers"

        private MessageBusEventHandler _dataUpdateEvHandler;
        /// <summary>
        /// Created once and cached, so Register in OnResume and DeRegister in OnPause receive the
        /// same handler object.
        /// </summary>
        public MessageBusEventHandler DataUpdateHandler
        {
            get
            {
                return _dataUpdateEvHandler ?? (_dataUpdateEvHandler = new MessageBusEventHandler
                {
                    EventId = "DataUpdate",
                    EventAction = MessageUpdateEventHandler
                });
            }
        }

        /// <summary>
        /// Any "DataUpdate" message reloads the list, whatever the sender or payload.
        /// </summary>
        public void MessageUpdateEventHandler(object sender, MessageBusEvent evnt)
        {
            BindUi();
        }

        /// <summary>
        /// Hides or shows the floating action menu according to the direction of vertical scroll.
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
                // Example with an offset of 4: dy 10 hides the menu, dy -10 shows it, and dy 3 or
                // -4 leaves it unchanged.
                if ((Math.Abs(dy) > _scrollOffset))
                {
                    if (dy > 0)
                    {
                        _fabmenu.HideMenu(true);
                    }
                    else
                    {
                        _fabmenu.ShowMenu(true);
                    }
                }
            }
        }
        #endregion
    }
}
