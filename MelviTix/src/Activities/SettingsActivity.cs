/*
 * Shows and edits the signed-in user's settings: the avatar image, country and city (typed in or
 * picked on a map), and a Hijri calendar switch, with a navigation drawer that leads to the other
 * screens. OnCreate finds the views, wires the drawer toggle and calls BindUi. The drawer toggle
 * shows a blurred snapshot of the screen while the drawer is open. BindUi loads the user record
 * and the country list into the cached _userobj and the widgets. Click and message bus handlers
 * are attached in OnResume and detached in OnPause. A picked or captured image goes from
 * OnActivityResult to ProcessAvatar, which resizes and uploads it. SaveAvatar then stores the
 * returned URL locally and sends it over SignalR, while upload progress arrives as message bus
 * events read under _avataruploadid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;
using Android.App;
using Android.Content;
using Android.Gms.Common;
using Android.Gms.Location.Places.UI;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.View;
using Android.Support.V4.Widget;
using Android.Support.V7.App;
using Android.Support.V7.Widget;
using Android.Views;
using Android.Widget;
using blocke.circleimageview;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Utils;
using DSoft.Messaging;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.Library;
using MelviTix.Listeners;
using MelviTix.Models;
using MelviTix.SignalR;
using Lsjwzh.Widget.MaterialLoadingProgressBar;
using Microsoft.AspNet.SignalR.Client;
using Newtonsoft.Json;
using Ixnenia.MaterialEditText;
using Xamarin.Media;
using ActivityCompat = Android.Support.V4.App.ActivityCompat;
using AlertDialog = Android.Support.V7.App.AlertDialog;

namespace MelviTix.Activities
{
    /// <summary>
    /// Names MainActivity as the parent twice: once through the Activity attribute and once through
    /// the support library's parent-activity metadata key.
    /// </summary>
    [Activity(Label = "Settings", ParentActivity = typeof(MainActivity))]
    [MetaData("android.support.PARENT_ACTIVITY", Value = "com.melvitix.MainActivity")]
    public class SettingsActivity : AppCompatActivity
    {
        private CoordinatorLayout _mainContent;
        private DrawerLayout _drawerLayout;
        private NavigationView _navigationView;
        private CollapsingToolbarLayout _collapsingToolbar;
        private NavBarDrawerToggle _drawerToggle;
        private ImageView _blur;
        private Android.Support.V7.Widget.Toolbar _toolbar;
        private TextView _title;
        private CircleImageView _profileavatar;
        /// <summary>
        /// Replaced by the sorted list that LoadCountries builds; it feeds the country spinner's
        /// adapter.
        /// </summary>
        private List<string> _countries = new List<string>();
        private CircleProgressBar _avatarProgress;
        private Spinner _countryspinner;
        private Spinner _cityspinner;
        /// <summary>
        /// These are request codes for StartActivityForResult. PickImageId and TakePhoto are
        /// matched in OnActivityResult, so their values must stay distinct from each other and from
        /// PlacePickerRequest.
        /// </summary>
        public static readonly int PickImageId = 1000;
        public static readonly int TakePhoto = 1001;
        public static readonly int PickWallpaper = 1002;
        private AlertDialog _selectimageDialog;
        private AlertDialog _logoutconfirmDialog;
        private ImageButton _locationbutton;
        private MaterialEditText _countryedit;
        private MaterialEditText _cityedit;
        private Button _savebtn;
        /// <summary>
        /// Request code for the place picker started by LocationBtnClick and matched first in
        /// OnActivityResult.
        /// </summary>
        private static readonly int PlacePickerRequest = 9001;
        /// <summary>
        /// The cached user record is loaded once by BindUi and then changed by the place picker,
        /// the save button and SaveAvatar. It stays null if the repository finds no user.
        /// </summary>
        private User _userobj;
        /// <summary>
        /// Holds the URL returned by the last avatar upload, or null after a failed one.
        /// </summary>
        private string _avatarurl;
        private SwitchCompat _hijriswitch;
        /// <summary>
        /// This bitmap is shown behind the open drawer; it is released when the drawer closes.
        /// </summary>
        private Android.Graphics.Bitmap _blurredbg;
        /// <summary>
        /// A fresh GUID is made for each upload. It is passed to BlobUploader and is also the
        /// shared-preferences key that the progress handler reads.
        /// </summary>
        private string _avataruploadid;

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            SetContentView(Resource.Layout.activity_settings);
            // Views must be looked up before anything below touches them; every later step
            // dereferences these fields.
            FindViewsById();

            if (_toolbar != null)
            {
                SetSupportActionBar(_toolbar);

                SupportActionBar.SetDisplayHomeAsUpEnabled(true);
                // Shows a menu icon in place of the up arrow, because the home button opens the
                // drawer (see OnOptionsItemSelected).
                SupportActionBar.SetHomeAsUpIndicator(Resource.Drawable.ic_menu_bold);
                _title = _toolbar.FindViewById<TextView>(Resource.Id.toolbar_title);
                if (SdkUtils.HasLollipop())
                {
                    // Guarded because the View elevation property exists only from API 21.
                    _toolbar.Elevation = 0;
                }
            }

            //DrawerToggle and the DrawerListener to update
            _drawerToggle = new NavBarDrawerToggle(this, _drawerLayout, _toolbar,
                Resource.String.app_name, Resource.String.app_name);
            // The ImageView is cleared before the bitmap is recycled, so it never draws a recycled
            // bitmap. The field is nulled so the next open builds a new one.
            _drawerToggle.DrawerClosed += (o, args) =>
            {
                _blur.SetImageBitmap(null);
                if (_blurredbg != null)
                {
                    _blurredbg.Recycle();
                    _blurredbg = null;
                }

                _blur.Visibility = ViewStates.Gone;
                SupportInvalidateOptionsMenu();
            };
            // Each open takes a new snapshot of the screen and blurs it with radius 20.
            _drawerToggle.DrawerOpened += (o, args) =>
            {
                DisplayBlurredImage(20);
                SupportInvalidateOptionsMenu();
            };
            _drawerLayout.SetDrawerListener(_drawerToggle);

            if (_navigationView != null)
            {
                SetupDrawerContent(_navigationView);
            }

            // The collapsing toolbar's title is the user's nickname from MyApplication.
            _collapsingToolbar.SetTitle(MyApplication.NickName);

            BindUi();
        }


        private void FindViewsById()
        {
            _mainContent = FindViewById<CoordinatorLayout>(Resource.Id.main_content);
            _toolbar = FindViewById<Android.Support.V7.Widget.Toolbar>(Resource.Id.toolbar_actionbar);
            _blur = FindViewById<ImageView>(Resource.Id.settings_blur);
            _drawerLayout = FindViewById<DrawerLayout>(Resource.Id.drawer_layout);
            _navigationView = FindViewById<NavigationView>(Resource.Id.nav_view);
            _collapsingToolbar = FindViewById<CollapsingToolbarLayout>(Resource.Id.collapsing_toolbar);
            _profileavatar = FindViewById<CircleImageView>(Resource.Id.profileavatar);
            _avatarProgress = FindViewById<CircleProgressBar>(Resource.Id.settings_avatar_progress);
            _countryspinner = FindViewById<Spinner>(Resource.Id.countryspinner);
            _cityspinner = FindViewById<Spinner>(Resource.Id.cityspinner);
            _locationbutton = FindViewById<ImageButton>(Resource.Id.locationbutton);
            _countryedit = FindViewById<MaterialEditText>(Resource.Id.countryedittext);
            _cityedit = FindViewById<MaterialEditText>(Resource.Id.cityedittext);
            _savebtn = FindViewById<Button>(Resource.Id.save_settings_btn);
            _hijriswitch = FindViewById<SwitchCompat>(Resource.Id.hijri_switch);
            // The switch is preset here, before OnResume attaches HijriswitchCheckedChange, so
            // this first assignment does not write preferences.
            _hijriswitch.Checked = MyApplication.HijriCalendar;
            _profileavatar.Clickable = true;
        }

        void BindUi()
        {
            // The user record is kept if it is already loaded, so place-picker edits survive a
            // rebind. The avatar await uses ConfigureAwait(false), so the code after it may run
            // off the UI thread; that is why the widget work is posted through a second
            // RunOnUiThread.
            RunOnUiThread(async () =>
            {
                _userobj = _userobj ?? UserRepository.GetUser(MyApplication.UserName);

                await AvatarLibrary.PopulateAvatar(this, MyApplication.NickName, MyApplication.Avatar, _profileavatar, 100).ConfigureAwait(false);

                RunOnUiThread(() =>
                {
                    // The country list is read from the assets again on every BindUi call.
                    _countries = LoadCountries();
                    var dataAdapter = new ArrayAdapter<string>(this,
                        Android.Resource.Layout.SimpleSpinnerItem, _countries);
                    dataAdapter.SetDropDownViewResource(Android.Resource.Layout.SimpleSpinnerDropDownItem);
                    _countryspinner.Adapter = dataAdapter;

                    // The edit fields are filled only when a user record exists; otherwise they
                    // keep whatever they held.
                    if (_userobj != null)
                    {
                        _countryedit.Text = _userobj.Country;
                        _cityedit.Text = _userobj.Location;
                    }
                });
            });
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            switch (item.ItemId)
            {
                case Android.Resource.Id.Home:
                    // The home button opens the drawer from the start edge instead of navigating
                    // up; other items fall through to the base handler.
                    _drawerLayout.OpenDrawer(GravityCompat.Start);
                    return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Reads countries.json from the app assets and deserializes it into Country objects. It
        /// keeps each Name.Common and sorts the names with the default string comparer. It sets the
        /// field as well as returning the list. A read or parse error propagates to the caller.
        /// </summary>
        private List<string> LoadCountries()
        {
            string countryJson;
            using (var reader = new StreamReader(Assets.Open("countries.json")))
                countryJson = reader.ReadToEnd();
            var countryobj = JsonConvert.DeserializeObject<List<Country>>(countryJson);

            _countries = countryobj.Select(country => country.Name.Common).ToList();
            _countries.Sort();

            return _countries;
        }

        void SelectImageDialog()
        {
            var dialog = new AlertDialog.Builder(this);
            // Items come from the uploadimage array resource; ListClicked treats index 0 as
            // gallery and index 1 as camera.
            dialog.SetItems(Resource.Array.uploadimage, ListClicked);
            _selectimageDialog = dialog.Create();
            _selectimageDialog.Show();
        }

        void ListClicked(object sender, DialogClickEventArgs e)
        {
            // Gallery choice: opens a chooser for any image type, and the result returns under
            // PickImageId.
            if (e.Which == 0)
            {
                var imageIntent = new Intent();
                imageIntent.SetType("image/*");
                imageIntent.SetAction(Intent.ActionGetContent);
                StartActivityForResult(
                    Intent.CreateChooser(imageIntent, Resources.GetString(Resource.String.selectimage)),
                    PickImageId);
            }

            if (e.Which == 1)
            {
                var mediaPicker = new MediaPicker(this);
                // Without a camera it shows a toast and starts nothing.
                if (!mediaPicker.IsCameraAvailable)
                {
                    Toast.MakeText(this, Resources.GetString(Resource.String.no_camera),
                        ToastLength.Short).Show();
                    return;
                }

                // A GUID in the file name gives each photo a distinct file inside the MelviTix
                // directory.
                var mediaStorageOptions = new StoreCameraMediaOptions
                {
                    Name = string.Format("MelviTixPhoto_{0}.jpg", Guid.NewGuid()),
                    Directory = "MelviTix"
                };

                var intent = mediaPicker.GetTakePhotoUI(mediaStorageOptions);
                // The captured photo comes back under TakePhoto and is read in OnActivityResult.
                StartActivityForResult(intent, TakePhoto);
            }
        }

        /// <summary>
        /// Shows the spinner and loads the image synchronously through ImageLoader. When adjustexif
        /// is set, it reloads the image through ImageHelper.LoadAndResizeBitmap from the disk-cache
        /// file at 150x150, then resizes to 150x150. It asks for an upload URL for a new GUID-named
        /// .webp blob in "avatars" and uploads the bytes. The result is the uploaded URL, or null
        /// after a toast. Every exit hides the spinner and disposes the bitmaps.
        /// </summary>
        private async Task<string> ProcessAvatar(string uri, bool adjustexif)
        {
            _avatarProgress.Visibility = ViewStates.Visible;
            // LoadImageSync blocks the calling thread until the image is decoded.
            var bitmap =
                ImageLoader.Instance.LoadImageSync(uri);

            if (bitmap == null)
            {
                // The views are touched directly here because no await has run yet, so this still
                // runs on the caller's thread.
                _avatarProgress.Visibility = ViewStates.Gone;
                Toast.MakeText(this, GetString(Resource.String.uploadfailed), ToastLength.Long).Show();
                return null;
            }

            if (adjustexif)
            {
                // Reads the file that LoadImageSync placed in ImageLoader's disk cache, not the
                // original URI.
                var imagemodel = ImageHelper.LoadAndResizeBitmap(
                    DiskCacheUtils.FindInCache(uri,
                        ImageLoader.Instance.DiskCache).AbsolutePath, 150,
                    150);

                // The first bitmap is disposed once the reloaded one replaces it.
                bitmap.Dispose();
                bitmap = imagemodel.Bitmap;
            }

            // Two separate GUIDs are used: one tracks progress and one names the blob, so the two
            // values differ.
            _avataruploadid = Guid.NewGuid().ToString();
            var avatarname = Guid.NewGuid() + ".webp";
            var resizedimage = ImageHelper.ResizeBitmap(bitmap, 150, 150);
            var azuresasclient = new AzureSasLibrary();
            // ConfigureAwait(false) lets the rest of the method run off the UI thread, so every
            // later view change goes through RunOnUiThread.
            var avatarblobcache = await azuresasclient.GetBlobSas(avatarname, "avatars").ConfigureAwait(false);

            if (avatarblobcache != null)
            {
                var avatarbytes = ImageHelper.BitmapToByteArray(resizedimage.Bitmap);

                // The blocking upload runs on a pool thread. Passing _avataruploadid ties its
                // progress reports to the key that UploadProgressEventHandler reads.
                var avatarpath = await Task.Factory.StartNew(() => BlobUploader.UploadBlob(this, avatarbytes, avatarblobcache.SasUrl, _avataruploadid, true));

                _avatarurl = avatarpath;
                // An empty or null path from the uploader counts as a failed upload.
                if (string.IsNullOrEmpty(_avatarurl))
                {
                    RunOnUiThread(() => { _avatarProgress.Visibility = ViewStates.Gone; Toast.MakeText(this, GetString(Resource.String.uploadfailed), ToastLength.Long).Show(); });
                    if (resizedimage.Bitmap != null)
                    {
                        resizedimage.Bitmap.Dispose();
                    }
                    if (bitmap != null)
                    {
                        bitmap.Dispose();
                    }
                    return null;
                }

                RunOnUiThread(() => _avatarProgress.Visibility = ViewStates.Gone);
                if (resizedimage.Bitmap != null)
                {
                    resizedimage.Bitmap.Dispose();
                }
                if (bitmap != null)
                {
                    bitmap.Dispose();
                }
                return _avatarurl;
            }

            // This branch runs when no upload URL was obtained: nothing is uploaded, and it shows
            // the same failure feedback as a failed upload.
            RunOnUiThread(() => { _avatarProgress.Visibility = ViewStates.Gone; Toast.MakeText(this, GetString(Resource.String.uploadfailed), ToastLength.Long).Show(); });
            if (resizedimage.Bitmap != null)
            {
                resizedimage.Bitmap.Dispose();
            }
            if (bitmap != null)
            {
                bitmap.Dispose();
            }
            return null;
        }

        /// <summary>
        /// This is an async void override, so nothing can observe its exceptions; the outer try
        /// reports them through MyApplication.Raygun.
        /// </summary>
        protected override async void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            try
            {
                base.OnActivityResult(requestCode, resultCode, data);

                // On a successful pick it reads the place and turns its coordinates into city and
                // country through LocationLibrary. It copies the result into _userobj and rebinds
                // the fields. Nothing is saved until the save button is pressed.
                if (requestCode == PlacePickerRequest)
                {
                    if (resultCode == Result.Ok)
                    {
                        RunOnUiThread(async () =>
                        {
                            try
                            {
                                // A null place or a failed location lookup shows the same location
                                // error toast and changes nothing.
                                var place = PlaceAutocomplete.GetPlace(this, data);

                                if (place == null)
                                {
                                    Toast.MakeText(this,
                                        GetString(Resource.String.locationdetectionerror),
                                        ToastLength.Short).Show();
                                    return;
                                }

                                var location =
                                    await
                                        LocationLibrary.GetCityfromLatLng(place.LatLng.Latitude, place.LatLng.Longitude);
                                if (location == null)
                                {
                                    Toast.MakeText(this,
                                        GetString(Resource.String.locationdetectionerror),
                                        ToastLength.Short).Show();
                                    return;
                                }

                                // With no loaded user the lookup result is dropped, and BindUi
                                // then reloads the user from the repository.
                                if (location != null && _userobj != null)
                                {
                                    _userobj.Latitude = location.Latitude;
                                    _userobj.Longitude = location.Longitude;
                                    _userobj.Location = location.Location;
                                    _userobj.Country = location.Country;
                                }

                                // BindUi keeps this _userobj, so the fields show the place set above.
                                RunOnUiThread(BindUi);
                            }
                            catch (Exception ex)
                            {
                                MyApplication.Raygun.SendInBackground(ex);
                            }
                        });
                    }
                }

                // Gallery result: the avatar view shows the picked image at once, before the
                // upload finishes.
                if ((requestCode == PickImageId) && (resultCode == Result.Ok) && (data != null))
                {
                    var uri = data.Data;
                    ImageLoader.Instance.DisplayImage(uri.ToString(), _profileavatar);
                    // A failed upload yields null, which leaves the saved avatar as it was.
                    _avatarurl = await ProcessAvatar(uri.ToString(), true).ConfigureAwait(false);
                    if (_avatarurl != null)
                        await SaveAvatar(_avatarurl).ConfigureAwait(false);
                }
                else if (requestCode == TakePhoto && resultCode == Result.Ok)
                {
                    // Camera result: the captured file is read from the intent, shown, and
                    // uploaded the same way as a gallery image.
                    var file = await data.GetMediaFileExtraAsync(this);

                    RunOnUiThread(() => ImageLoader.Instance.DisplayImage("file:///" + file.Path, _profileavatar));

                    _avatarurl = await ProcessAvatar("file:///" + file.Path, true).ConfigureAwait(false);
                    if (_avatarurl != null)
                        await SaveAvatar(_avatarurl).ConfigureAwait(false);
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
            }
        }

        /// <summary>
        /// Writes the URL and a UTC timestamp into the user record and saves it. It updates
        /// MyApplication.Avatar and the "Avatar" preference, then pushes the details over SignalR.
        /// Only HubException is caught here; other exceptions reach the catch in OnActivityResult.
        /// </summary>
        private async Task SaveAvatar(string avatarurl)
        {
            try
            {
                _userobj.Avatar = _avatarurl;
                _userobj.LastUpdated = DateTime.UtcNow;
                UserRepository.SaveUser(_userobj);
                MyApplication.Avatar = avatarurl;

                SharedPrefsHelper.Savesharedpref("Avatar", _avatarurl);

                await SignalRHelper.UpdateUserDetails().ConfigureAwait(false);
            }
            catch (HubException ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
            }
        }

        /// <summary>
        /// Turns on the main content's drawing cache and builds it. It blurs the cached bitmap with
        /// the given radius into _blurredbg and shows the blur overlay.
        /// </summary>
        private void DisplayBlurredImage(int radius)
        {
            //Set up Blurred bg
            _mainContent.DrawingCacheEnabled = true;

            _mainContent.BuildDrawingCache();
            var bmp = _mainContent.GetDrawingCache(true);
            _blurredbg = ImageBlur.CreateBlurredImage(this, bmp, radius);
            _blur.SetImageBitmap(_blurredbg);
            _blur.Visibility = ViewStates.Visible;
        }

        /// <summary>
        /// Each read builds a new handler object that binds the "ProgressUpdate" event id to
        /// UploadProgressEventHandler; the two properties below do the same for their own ids.
        /// </summary>
        public MessageBusEventHandler UploadProgressHandler
        {
            get
            {
                return new MessageBusEventHandler
                {
                    EventId = "ProgressUpdate",
                    EventAction = UploadProgressEventHandler
                };
            }
        }

        public MessageBusEventHandler UploadSuccessHandler
        {
            get
            {
                return new MessageBusEventHandler
                {
                    EventId = "UploadSucccess",
                    EventAction = UploadSuccessEventHandler
                };
            }
        }

        public MessageBusEventHandler UploadFailedHandler
        {
            get
            {
                return new MessageBusEventHandler
                {
                    EventId = "UploadFailed",
                    EventAction = UploadFailedEventHandler
                };
            }
        }

        /// <summary>
        /// Reads the progress integer stored under the current upload id. A value from 1 to 99
        /// shows the spinner at that value, so 45 shows it at 45. A value of 100 hides it, and any
        /// other value changes nothing.
        /// </summary>
        public void UploadProgressEventHandler(object sender, MessageBusEvent evnt)
        {
            var avataruploadprogress = SharedPrefsHelper.GetIntsharedpref(_avataruploadid);

            RunOnUiThread(() =>
            {
                if (avataruploadprogress > 0 && avataruploadprogress < 100)
                {
                    _avatarProgress.Visibility = ViewStates.Visible;
                    _avatarProgress.Progress = avataruploadprogress;
                }
                if (avataruploadprogress == 100)
                {
                    _avatarProgress.Visibility = ViewStates.Gone;
                    _avatarProgress.Progress = avataruploadprogress;
                }
            });
        }

        /// <summary>
        /// Stops SignalRHelper.SendTimer if one exists and hides the spinner; the success handler
        /// below does the same.
        /// </summary>
        public void UploadFailedEventHandler(object sender, MessageBusEvent evnt)
        {
            if (SignalRHelper.SendTimer != null)
            {
                SignalRHelper.SendTimer.Stop();
            }
            _avatarProgress.Visibility = ViewStates.Gone;
        }

        public void UploadSuccessEventHandler(object sender, MessageBusEvent evnt)
        {
            if (SignalRHelper.SendTimer != null)
            {
                SignalRHelper.SendTimer.Stop();
            }
            _avatarProgress.Visibility = ViewStates.Gone;
        }

        private void ProfileavatarClick(object sender, EventArgs e)
        {
            // A snackbar prompt is shown alongside the source dialog.
            Snackbar.Make(_mainContent, GetString(Resource.String.selectimage), Snackbar.LengthLong).Show();
            SelectImageDialog();
        }

        private void LocationBtnClick(object sender, EventArgs e)
        {
            try
            {
                // Launches the place picker; its result is handled under PlacePickerRequest.
                var builder = new PlacePicker.IntentBuilder();
                StartActivityForResult(builder.Build(this), PlacePickerRequest);
            }
            catch (GooglePlayServicesRepairableException ex)
            {
                // Play Services errors are only reported; the user sees no message and no picker
                // opens.
                MyApplication.Raygun.SendInBackground(ex);
            }
            catch (GooglePlayServicesNotAvailableException ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
            }
        }

        /// <summary>
        /// Copies the edit fields into the user, stamps the update time in UTC, saves locally, then
        /// sends the details over SignalR; the async void method reports no errors to its caller,
        /// so a failure (no user record, or the update throws) is reported here and shown.
        /// </summary>
        private async void SaveBtnClick(object sender, EventArgs e)
        {
            try
            {
                // The text is stored as typed. The country comes from the edit field, and the
                // spinner's selection is not read here.
                _userobj.Location = _cityedit.Text;
                _userobj.Country = _countryedit.Text;
                _userobj.LastUpdated = DateTime.UtcNow;
                UserRepository.SaveUser(_userobj);
                await SignalRHelper.UpdateUserDetails().ConfigureAwait(false);
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                RunOnUiThread(() => Snackbar.Make(_mainContent, GetString(Resource.String.baddata), Snackbar.LengthLong).Show());
            }
        }

        private void HijriswitchCheckedChange(object sender, CompoundButton.CheckedChangeEventArgs e)
        {
            // Keeps the in-memory flag and the "HijriCalendar" preference in step, so both read
            // the same value.
            if (e.IsChecked)
            {
                MyApplication.HijriCalendar = true;
                SharedPrefsHelper.SaveBoolsharedpref("HijriCalendar", true);
                return;
            }

            MyApplication.HijriCalendar = false;
            SharedPrefsHelper.SaveBoolsharedpref("HijriCalendar", false);
        }

        protected override void OnResume()
        {
            base.OnResume();
            // The handlers are attached here and removed in OnPause. This pairing stops a second
            // resume from subscribing them twice, and stops them firing while the activity is
            // paused.
            MessageBus.Default.Register(UploadProgressHandler);
            MessageBus.Default.Register(UploadFailedHandler);
            MessageBus.Default.Register(UploadSuccessHandler);
            _profileavatar.Click += ProfileavatarClick;
            _locationbutton.Click += LocationBtnClick;
            _savebtn.Click += SaveBtnClick;
            _hijriswitch.CheckedChange += HijriswitchCheckedChange;
        }

        protected override void OnPause()
        {
            base.OnPause();
            MessageBus.Default.DeRegister(UploadProgressHandler);
            MessageBus.Default.DeRegister(UploadFailedHandler);
            MessageBus.Default.DeRegister(UploadSuccessHandler);
            _profileavatar.Click -= ProfileavatarClick;
            _locationbutton.Click -= LocationBtnClick;
            _savebtn.Click -= SaveBtnClick;
            _hijriswitch.CheckedChange -= HijriswitchCheckedChange;
        }

        /// <summary>
        /// Starts at DateTime.MinValue, so the first back press never counts as a repeat.
        /// </summary>
        private DateTime _backpressed;

        public override void OnBackPressed()
        {
            // A second press within five seconds exits and kills the process. For example, a press
            // at 0 s shows the toast. A press at 3 s passes because 0 > 3 - 5. A press at 6 s
            // fails because 0 > 1 is false, so the toast shows again. The stamp is reset on every
            // press.
            if (_backpressed > DateTime.UtcNow.AddSeconds(-5))
            {
                base.OnBackPressed();
                Process.KillProcess(Process.MyPid());
            }
            else
            {
                RunOnUiThread(() => Toast.MakeText(this, GetString(Resource.String.pressback), ToastLength.Long).Show());
            }
            _backpressed = DateTime.UtcNow;
        }

        /// <summary>
        /// Set drawer items and nav header
        /// </summary>
        private async void SetupDrawerContent(NavigationView navigationView)
        {
            // Marks the menu item at index 2 as checked when the drawer is built.
            navigationView.Menu.GetItem(2).SetChecked(true);

            //Set Profile Items
            var navigationHeader = navigationView.GetHeaderView(0);
            var profileImageView = navigationHeader.FindViewById<ImageView>(Resource.Id.nav_view_image);
            var usernameView = navigationHeader.FindViewById<TextView>(Resource.Id.nav_view_title);
            var avatarImageView = navigationHeader.FindViewById<CircleImageView>(Resource.Id.nav_view_logo);
            usernameView.Text = MyApplication.NickName;
            // The selection handler is attached on the UI thread before the header avatar loads.
            navigationView.NavigationItemSelected += (sender, e) =>
            {
                e.MenuItem.SetChecked(true);
                switch (e.MenuItem.ItemId)
                {
                    case Resource.Id.main_drawer_item_1:
                        ListItemClicked(0);
                        break;
                    case Resource.Id.main_drawer_item_2:
                        ListItemClicked(1);
                        break;
                    case Resource.Id.main_drawer_item_3:
                        ListItemClicked(2);
                        break;
                    case Resource.Id.main_drawer_item_4:
                        ListItemClicked(3);
                        break;
                    case Resource.Id.main_drawer_item_logout:
                        ListItemClicked(4);
                        break;
                }
                _drawerLayout.CloseDrawers();
            };

            // Loads the nickname and avatar into the header logo at size 76.
            await AvatarLibrary.PopulateAvatar(this, MyApplication.NickName, MyApplication.Avatar, avatarImageView, 76).ConfigureAwait(false);
        }

        private void ListItemClicked(int position)
        {
            if (SdkUtils.HasLollipop())
            {
                var options = ActivityOptions.MakeSceneTransitionAnimation(this);
            }

            // Positions 0 to 3 start a new activity without finishing this one, so position 2
            // opens another settings screen. Position 4 asks for logout confirmation, and any
            // other value does nothing.
            switch (position)
            {
                case 0:
                    // Main
                    Intent mainIntent = new Intent(this, typeof(MainActivity));
                    ActivityCompat.StartActivity(this, mainIntent, null);
                    break;
                case 1:
                    // Contacts
                    Intent contactsIntent = new Intent(this, typeof(ContactsActivity));
                    ActivityCompat.StartActivity(this, contactsIntent, null);
                    break;
                case 2:
                    // Settings
                    Intent settingsIntent = new Intent(this, typeof(SettingsActivity));
                    ActivityCompat.StartActivity(this, settingsIntent, null);
                    break;
                case 3:
                    //Help
                    Intent helpIntent = new Intent(this, typeof(HelpActivity));
                    ActivityCompat.StartActivity(this, helpIntent, null);
                    break;
                case 4:
                    //Logout
                    var builder = new AlertDialog.Builder(this, Resource.Style.MyThemePickerDialog);
                    builder.SetTitle(Resources.GetString(Resource.String.logouttitle))
                        .SetMessage(Resources.GetString(Resource.String.logoutmsg))
                        .SetPositiveButton(Resources.GetString(Resource.String.logouttitle), LogoutClicked)
                        .SetNegativeButton(Resources.GetString(Resource.String.cancel), CancelClicked);
                    _logoutconfirmDialog = builder.Create();
                    _logoutconfirmDialog.Show();
                    break;
            }
        }

        private void CancelClicked(object sender, DialogClickEventArgs e)
        {
            // The negative button cancels the confirmation dialog if it exists.
            if (_logoutconfirmDialog != null)
            {
                _logoutconfirmDialog.Cancel();
            }
        }

        private void LogoutClicked(object sender, DialogClickEventArgs e)
        {
            // Clears the session through LogoutHelper, then opens the welcome screen. ClearTask
            // together with NewTask empties the back stack so the user cannot return. A scene
            // transition is used from Lollipop on.
            LogoutHelper.Logout();

            var loginIntent = new Intent(this, typeof(Welcome.WelcomeActivity));
            loginIntent.SetFlags(ActivityFlags.ClearTask | ActivityFlags.NewTask);
            if (SdkUtils.HasLollipop())
            {
                var options = ActivityOptions.MakeSceneTransitionAnimation(this);
                ActivityCompat.StartActivity(this, loginIntent, options.ToBundle());
            }
            else
            {
                ActivityCompat.StartActivity(this, loginIntent, null);
            }
        }
    }
}
