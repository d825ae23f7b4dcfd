/*
 * Runs the third registration screen, where the user picks a city and country and can optionally
 * choose or take an avatar photo. OnCreate reads the email, mobile and external user type from the
 * launching intent and disables Continue; the place picker result in OnActivityResult fills the
 * location fields and is the only code here that enables Continue. Gallery and camera results
 * leave a local image URI in MyApplication.Avatar, which Continue passes to ProcessAvatar to
 * resize and upload to blob storage before saving the user, pushing details through SignalRHelper
 * and opening MainActivity. Upload progress arrives as message-bus events that are registered in
 * OnResume and removed in OnPause, together with the click handlers.
 */
using System;
using System.Text;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Graphics;
using Android.Runtime;
using Android.Views;
using Android.Widget;
using blocke.circleimageview;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Utils;
using DSoft.Messaging;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.Library;
using Lsjwzh.Widget.MaterialLoadingProgressBar;
using Plugin.Connectivity;
using Polly;
using MelviTix.Models;
using MelviTix.SignalR;
using Android.Graphics.Drawables;
using Android.Support.V4.Content;
using Android.Support.V4.Graphics.Drawable;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Support.V7.App;
using Android.Gms.Maps.Model;
using Xamarin.Media;
using Android.Net;
using System.Threading.Tasks;
using Android.Gms.Location.Places;
using Android.Gms.Common;
using Android.Support.V7.Widget;
using Android.Gms.Location.Places.UI;
using Clans.Fab;
using Ixnenia.MaterialEditText;

namespace MelviTix.Activities.Welcome
{
    /// <summary>
    /// SingleTop means a relaunch while this screen is on top reuses this instance instead of
    /// stacking another; AdjustResize shrinks the layout when the keyboard shows.
    /// </summary>
    [Activity(Label = "RegisterStep3Activity", WindowSoftInputMode = SoftInput.AdjustResize, LaunchMode = Android.Content.PM.LaunchMode.SingleTop)]
    public class RegisterStep3Activity : BaseActivity, View.IOnClickListener
    {
        /// <summary>
        /// _imagetype is set to 1 by both avatar buttons and OnActivityResult acts only on 1;
        /// _imagesource records where the pending avatar came from, 1 for the gallery and 2 for the
        /// camera.
        /// </summary>
        private int _imagetype, _imagesource;
        /// <summary>
        /// Request codes passed to StartActivityForResult and matched again in OnActivityResult;
        /// each must be distinct so results are routed to the right branch.
        /// </summary>
        public static readonly int PickImageId = 1000;
        public static readonly int TakePhoto = 1001;
        public static readonly int PlaceAutocompleteRequestCode = 9000;
        private static readonly int PlacePickerRequest = 9001;
        private LinearLayout _parentLayout;
        private RelativeLayout _progresslayout, _mainlayout;
        private CircleImageView _avatar;
        private CircleProgressBar _avatarProgress;
        private Button _continueBtn;
        private ImageButton _locationbutton;
        private MaterialEditText _countryedit;
        private MaterialEditText _cityedit;
        private FloatingActionMenu _fabMenu;
        private Clans.Fab.FloatingActionButton _registerAvatarmedia;
        private Clans.Fab.FloatingActionButton _registerAvatarcamera;
        /// <summary>
        /// Filled with profile values in OnCreate and given coordinates, city and country by the
        /// place picker; Continue builds a separate User for saving.
        /// </summary>
        private User _userobj;
        /// <summary>
        /// A GUID made per upload in ProcessAvatar and used as the shared-preference key that
        /// UploadProgressEventHandler reads the percentage from.
        /// </summary>
        private string _avataruploadid;
        private string _avatarurl;
        private string _email;
        private string _mobile;
        private int _externalUserType;
        /// <summary>
        /// Continue proceeds only while this is null or empty; otherwise ValidationAnim shows it as
        /// the error text.
        /// </summary>
        private string _validationMessage;
        /// <summary>
        /// Overrides of settings declared by BaseActivity: which layout to inflate, the toolbar
        /// title, no logo or avatar, a home button and a toolbar shadow.
        /// </summary>
        protected override int LayoutResource { get { return Resource.Layout.Welcome_Register_Step3; } }
        protected override string ToolbarTitle { get { return GetString(Resource.String.register); } }
        protected override string Logo { get { return null; } }
        protected override string Avatar { get { return null; } }
        protected override bool ShowHomeButton { get { return true; } }
        protected override bool ToolbarShadow { get { return true; } }

        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
            FindViewsById();
            // Continue stays disabled until a place has been picked and resolved to a city in
            // OnActivityResult.
            _continueBtn.Enabled = false;
            if (Intent.GetStringExtra("email") != null) { _email = Intent.GetStringExtra("email"); }
            if (Intent.GetStringExtra("mobile") != null) { _mobile = Intent.GetStringExtra("mobile"); }
            // The external user type is copied only when the extra is present and nonzero; a
            // missing extra and an explicit 0 both leave the field at 0.
            if (Intent.GetIntExtra("externalusertype", 0) != 0) { _externalUserType = Intent.GetIntExtra("externalusertype", 0); }
            // The profile values come from MyApplication, filled by earlier registration steps,
            // plus the email and mobile read just above.
            _userobj = new User
            {
                UserName = MyApplication.UserName,
                NickName = MyApplication.NickName,
                Avatar = MyApplication.Avatar,
                CircleAvatar = MyApplication.CircleAvatar,
                Gender = MyApplication.Gender,
                Dob = MyApplication.Age,
                Email = _email,
                Mobile = _mobile,
                FacebookId = MyApplication.ExternalUserId,
                Language = MyApplication.DefaultLanguage,
                LastUpdated = DateTime.UtcNow
            };
        }

        private void FindViewsById()
        {
            _parentLayout = FindViewById<LinearLayout>(Resource.Id.register_parent_layout);
            _progresslayout = FindViewById<RelativeLayout>(Resource.Id.progresslayout);
            _mainlayout = FindViewById<RelativeLayout>(Resource.Id.mainlayout);
            _avatar = FindViewById<CircleImageView>(Resource.Id.avatarImageView);
            _avatarProgress = FindViewById<CircleProgressBar>(Resource.Id.avatarProgress);
            _locationbutton = FindViewById<ImageButton>(Resource.Id.locationbutton);
            _countryedit = FindViewById<MaterialEditText>(Resource.Id.countryEdit);
            _cityedit = FindViewById<MaterialEditText>(Resource.Id.cityEdit);
            _fabMenu = FindViewById<FloatingActionMenu>(Resource.Id.fabmenu);
            // The activity itself is the menu button listener, so a tap on the main floating
            // button reaches OnClick.
            _fabMenu.SetOnMenuButtonClickListener(this);
            // Tapping outside the open menu closes it.
            _fabMenu.SetClosedOnTouchOutside(true);
            _registerAvatarmedia = FindViewById<Clans.Fab.FloatingActionButton>(Resource.Id.register_avatar_media);
            _registerAvatarcamera = FindViewById<Clans.Fab.FloatingActionButton>(Resource.Id.register_avatar_camera);
            _continueBtn = FindViewById<Button>(Resource.Id.continueBtn);
        }

        /// <summary>
        /// Consumes the toolbar home item by returning true, so the base handling does not run for
        /// it; any other item goes to the base class.
        /// </summary>
        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            int id = item.ItemId;
            if (id == Android.Resource.Id.Home)
            {
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        /// <summary>
        /// Returns the uploaded avatar URL, or null after showing an error when the image cannot be
        /// loaded, no upload URL is issued, or the upload yields no URL. The image is decoded from
        /// the ImageLoader cache and scaled to 150 by 150 before upload.
        /// </summary>
        private async Task<string> ProcessAvatar(string uri, bool adjustexif)
        {
            // This runs on the calling thread; after the ConfigureAwait(false) await below, every
            // view change goes through RunOnUiThread because the rest may run off the UI thread.
            _avatarProgress.Visibility = ViewStates.Visible;

            // Blocks until ImageLoader decodes the URI, so the caller waits for the decode.
            var bitmap = ImageLoader.Instance.LoadImageSync(uri);

            if (bitmap == null)
            {
                _avatarProgress.Visibility = ViewStates.Gone;
                Snackbar.Make(_parentLayout, GetString(Resource.String.processingerror), Snackbar.LengthLong).Show();
                return null;
            }

            if (adjustexif)
            {
                // When asked, the bitmap is reloaded through ImageHelper from the file ImageLoader
                // cached on disk for this URI, and the first decoded bitmap is disposed in favour
                // of it.
                var imagemodel = ImageHelper.LoadAndResizeBitmap(DiskCacheUtils.FindInCache(uri, ImageLoader.Instance.DiskCache).AbsolutePath, 150, 150);
                bitmap.Dispose();
                bitmap = imagemodel.Bitmap;
            }

            var resizedimage = ImageHelper.ResizeBitmap(bitmap, 150, 150);

            // The upload id differs from the blob name: the blob name is what is stored, the
            // upload id keys the progress value in shared preferences.
            _avataruploadid = Guid.NewGuid().ToString();

            var blobname = Guid.NewGuid() + ".webp";

            var azureblob = new AzureSasLibrary();
            // Requests an upload URL for the blob in the "avatars" container; a null result means
            // no upload can happen, so both bitmaps are released and null is returned.
            var avatarblobcache = await azureblob.GetBlobSas(blobname, "avatars").ConfigureAwait(false);

            if (avatarblobcache == null)
            {
                RunOnUiThread(() =>
                {
                    _avatarProgress.Visibility = ViewStates.Gone;
                    Snackbar.Make(_parentLayout, GetString(Resource.String.processingerror), Snackbar.LengthLong).Show();
                });

                if (resizedimage.Bitmap != null) { resizedimage.Bitmap.Dispose(); }
                if (bitmap != null) { bitmap.Dispose(); }

                return null;
            }

            var avatarbytes = ImageHelper.BitmapToByteArray(resizedimage.Bitmap);

            // The upload runs as a separate task so the byte transfer does not run on the current
            // thread; an empty or null URL is treated as failure.
            _avatarurl = await Task<string>.Factory.StartNew(() => BlobUploader.UploadBlob(this, avatarbytes, avatarblobcache.SasUrl, _avataruploadid, true));

            if (string.IsNullOrEmpty(_avatarurl))
            {
                RunOnUiThread(ProcessAvatarFailed);

                if (resizedimage.Bitmap != null) { resizedimage.Bitmap.Dispose(); }
                if (bitmap != null) { bitmap.Dispose(); }

                return null;
            }

            RunOnUiThread(ProcessAvatarSuccess);

            if (resizedimage.Bitmap != null) { resizedimage.Bitmap.Dispose(); }
            if (bitmap != null) { bitmap.Dispose(); }

            // On success the local URI in MyApplication.Avatar is replaced by the uploaded URL and
            // persisted under the "Avatar" key, so SaveUser in Continue stores the remote URL.
            MyApplication.Avatar = _avatarurl;
            SharedPrefsHelper.Savesharedpref("Avatar", _avatarurl);

            return _avatarurl;
        }

        /// <summary>
        /// Each get builds a new handler that ties the "ProgressUpdate" message-bus event to
        /// UploadProgressEventHandler; OnResume registers it and OnPause deregisters it.
        /// </summary>
        public DSoft.Messaging.MessageBusEventHandler UploadProgressHandler
        {
            get
            {
                return new DSoft.Messaging.MessageBusEventHandler
                {
                    EventId = "ProgressUpdate",
                    EventAction = UploadProgressEventHandler
                };
            }
        }

        /// <summary>
        /// Ties the "UploadSucccess" event id, spelled as it stands, to UploadSuccessEventHandler.
        /// </summary>
        public DSoft.Messaging.MessageBusEventHandler UploadSuccessHandler
        {
            get
            {
                return new DSoft.Messaging.MessageBusEventHandler
                {
                    EventId = "UploadSucccess",
                    EventAction = UploadSuccessEventHandler
                };
            }
        }

        public DSoft.Messaging.MessageBusEventHandler UploadFailedHandler
        {
            get
            {
                return new DSoft.Messaging.MessageBusEventHandler
                {
                    EventId = "UploadFailed",
                    EventAction = UploadFailedEventHandler
                };
            }
        }

        /// <summary>
        /// Reads the latest percentage for the current upload id from shared preferences, not from
        /// the event. For example 45 shows the ring at 45, 100 hides it, and 0 or any value outside
        /// 1 to 100 changes nothing.
        /// </summary>
        public void UploadProgressEventHandler(object sender, DSoft.Messaging.MessageBusEvent evnt)
        {
            int avataruploadprogress = SharedPrefsHelper.GetIntsharedpref(_avataruploadid);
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
        /// Stops the shared SignalR send timer when one exists and hides the avatar progress ring;
        /// the success handler below does the same.
        /// </summary>
        public void UploadFailedEventHandler(object sender, DSoft.Messaging.MessageBusEvent evnt)
        {
            if (SignalRHelper.SendTimer != null) { SignalRHelper.SendTimer.Stop(); }
            _avatarProgress.Visibility = ViewStates.Gone;
        }

        public void UploadSuccessEventHandler(object sender, DSoft.Messaging.MessageBusEvent evnt)
        {
            if (SignalRHelper.SendTimer != null) { SignalRHelper.SendTimer.Stop(); }
            _avatarProgress.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Runs on Continue taps. The no-connection check blocks only when the device is offline
        /// and the app is marked active. Without an access token the loading view is undone with
        /// FailedAnim; any exception is reported to Raygun and shown with BadDataAnim.
        /// </summary>
        private async void Continue(object sender, EventArgs eventArgs)
        {
            if (!CrossConnectivity.Current.IsConnected && MyApplication.AppActive)
            {
                Snackbar.Make(_parentLayout, GetString(Resource.String.no_connection), Snackbar.LengthLong).Show();
                return;
            }

            if (string.IsNullOrEmpty(_validationMessage))
            {

                RunOnUiThread(() =>
                {
                    LoadingAnim();
                });

                try
                {
                    if (MyApplication.AccessToken != null)
                    {

                        // MyApplication.Avatar holds a local gallery or file URI here, set in
                        // OnActivityResult. ProcessAvatar replaces it with the uploaded URL before
                        // SaveUser reads it; a failed upload leaves no avatar.
                        if (!string.IsNullOrEmpty(MyApplication.Avatar))
                        {
                            // Both sources upload the same way, with the cache reload enabled; a
                            // null return clears the avatar so no local URI is saved as the user's
                            // avatar.
                            if (_imagesource == 1)
                            { if (await ProcessAvatar(MyApplication.Avatar, true).ConfigureAwait(false) == null) MyApplication.Avatar = null; }
                            if (_imagesource == 2)
                            { if (await ProcessAvatar(MyApplication.Avatar, true).ConfigureAwait(false) == null) MyApplication.Avatar = null; }
                        }

                        // The saved record takes city and country from the two text fields, which
                        // the place picker fills.
                        UserRepository.SaveUser(new User()
                        {
                            UserName = MyApplication.UserName,
                            NickName = MyApplication.NickName,
                            Avatar = MyApplication.Avatar,
                            CircleAvatar = MyApplication.CircleAvatar,
                            Gender = MyApplication.Gender,
                            Dob = MyApplication.Age,
                            Email = _email,
                            Mobile = _mobile,
                            Location = _cityedit.Text,
                            Country = _countryedit.Text,
                            FacebookId = MyApplication.ExternalUserId,
                            Language = MyApplication.DefaultLanguage,
                            LastUpdated = DateTime.UtcNow
                        });

                        // The user details are pushed through SignalR only after the local save,
                        // and the first-run flag is set before MainActivity opens.
                        await SignalRHelper.UpdateUserDetails().ConfigureAwait(false);

                        LoginLibrary.SetUpInitialSettings();

                        SharedPrefsHelper.SaveBoolsharedpref("FirstRun", true);

                        MyApplication.FirstRun = true;

                        RunOnUiThread(() =>
                        {
                            var mainintent = new Intent(this, typeof(MainActivity));
                            StartActivity(mainintent);
                        });
                    }
                    else
                    {
                        RunOnUiThread(() =>
                        {
                            FailedAnim();
                        });
                    }
                }
                catch (Exception ex)
                {
                    MyApplication.Raygun.SendInBackground(ex);

                    RunOnUiThread(() =>
                    {
                        BadDataAnim();
                    });
                }
            }
            else
            {
                RunOnUiThread(() =>
                {
                    ValidationAnim();
                });
            }
        }

        /// <summary>
        /// Handles the three request codes started from this screen; any exception, including a
        /// failed camera file read, is reported to Raygun and the result is dropped.
        /// </summary>
        protected override async void OnActivityResult(int requestCode, [GeneratedEnum] Result resultCode, Intent data)
        {
            try
            {
                base.OnActivityResult(requestCode, resultCode, data);

                if (requestCode == PlacePickerRequest)
                {
                    if (resultCode == Result.Ok)
                    {
                        // The lookup runs inside an async lambda posted to the UI thread, so the
                        // toasts and field updates after the await happen on the UI thread.
                        RunOnUiThread(async () =>
                        {
                            // The picker result is read through PlaceAutocomplete.GetPlace; a null
                            // place or a failed reverse lookup shows the invalid-location toast
                            // and keeps Continue disabled.
                            var place = Android.Gms.Location.Places.UI.PlaceAutocomplete.GetPlace(this, data);

                            if (place == null)
                            {
                                Toast.MakeText(this, GetString(Resource.String.invalidlocation), ToastLength.Short).Show();
                                return;
                            }

                            // Turns the picked coordinates into a city and country; the
                            // coordinates stored on _userobj come from this result rather than the
                            // raw place.
                            var locationobj = await LocationLibrary.GetCityfromLatLng(place.LatLng.Latitude, place.LatLng.Longitude);

                            if (locationobj == null)
                            {
                                Toast.MakeText(this, GetString(Resource.String.invalidlocation), ToastLength.Short).Show();
                                return;
                            }

                            _userobj.Latitude = locationobj.Latitude;
                            _userobj.Longitude = locationobj.Longitude;
                            _userobj.Location = locationobj.Location;
                            _userobj.Country = locationobj.Country;

                            _cityedit.Text = locationobj.Location;
                            _countryedit.Text = locationobj.Country;
                            // This is the point where registration becomes possible.
                            _continueBtn.Enabled = true;
                        });
                    }
                }

                if (requestCode == PickImageId)
                {
                    if (resultCode == Result.Ok && data != null)
                    {
                        Android.Net.Uri uri = data.Data;

                        if (_imagetype == 1)
                        {

                            // Finds the avatar view again before displaying the chosen image into
                            // it.
                            _avatar = FindViewById<CircleImageView>(Resource.Id.avatarImageView);

                            ImageLoader.Instance.DisplayImage(uri.ToString(), _avatar);

                            // Only the content URI is kept here; the image is decoded and uploaded
                            // later, when Continue runs.
                            MyApplication.Avatar = uri.ToString();

                            _imagesource = 1;
                        }
                    }
                }

                if (requestCode == TakePhoto)
                {
                    if (resultCode == Result.Ok)
                    {
                        if (_imagetype == 1)
                        {
                            var file = await data.GetMediaFileExtraAsync(this);
                            RunOnUiThread(GetViewsById);

                            RunOnUiThread(() =>
                            {
                                ImageLoader.Instance.DisplayImage("file:///" + file.Path, _avatar);
                            });

                            MyApplication.Avatar = "file:///" + file.Path;

                            _imagesource = 2;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return;
            }
        }

        /// <summary>
        /// Marks the editor action as handled only when it is the Done action, so any other action
        /// keeps its default behaviour.
        /// </summary>
        private void HandleEditorAction(object sender, TextView.EditorActionEventArgs e)
        {
            e.Handled = e.ActionId == Android.Views.InputMethods.ImeAction.Done;
        }

        /// <summary>
        /// Receives the main menu button tap and toggles its parent FloatingActionMenu with
        /// animation; this assumes the clicked view's parent is that menu.
        /// </summary>
        public void OnClick(View v)
        {
            ((FloatingActionMenu)v.Parent).Toggle(true);
        }

        /// <summary>
        /// Both avatar buttons share this handler and are told apart by view id.
        /// </summary>
        private void FabBtnClick(object sender, EventArgs e)
        {
            Clans.Fab.FloatingActionButton fab = sender as Clans.Fab.FloatingActionButton;
            if (fab != null)
            {
                if (fab.Id == Resource.Id.register_avatar_media)
                {
                    _imagetype = 1;

                     var imageIntent = new Intent();
                     imageIntent.SetType("image/*");
                     imageIntent.SetAction(Intent.ActionGetContent);

                    StartActivityForResult(Intent.CreateChooser(imageIntent, Resources.GetString(Resource.String.choosepictures)), PickImageId);
                }

                if (fab.Id == Resource.Id.register_avatar_camera)
                {
                    _imagetype = 1;
                 
                    var picker = new MediaPicker(this);

                    // Devices without a camera get a message and no camera intent is started.
                    if (!picker.IsCameraAvailable)
                    {
                        Snackbar.Make(_parentLayout, GetString(Resource.String.nocamera), Snackbar.LengthLong).Show();
                        return;
                    }

                     // Each photo gets a GUID file name so repeated captures do not overwrite one
                     // another in the MelviTix directory.
                     var opts = new StoreCameraMediaOptions
                    {
                        Name = string.Format("MelviTixPhoto_{0}.jpg", Guid.NewGuid()),
                        Directory = "MelviTix"
                    };

                    var intent = picker.GetTakePhotoUI(opts);

                    StartActivityForResult(intent, TakePhoto);
                }
            }
        }

        /// <summary>
        /// Opens the Play Services place picker; if Play Services is missing or needs repair the
        /// exception is only reported to Raygun and no picker appears.
        /// </summary>
        private void LocationBtnClick(object sender, EventArgs e)
        {
            try
            {
                var builder = new PlacePicker.IntentBuilder();

                StartActivityForResult(builder.Build(this), PlacePickerRequest);
            }
            catch (GooglePlayServicesRepairableException ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
            }
            catch (GooglePlayServicesNotAvailableException ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
            }
        }

        /// <summary>
        /// Posted from ProcessAvatar when the upload returns no URL.
        /// </summary>
        private void ProcessAvatarFailed()
        {
            Snackbar.Make(_parentLayout, GetString(Resource.String.processingerror), Snackbar.LengthLong).Show();
        }

        private void ProcessAvatarSuccess()
        {
            _avatarProgress.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Swaps the form for the progress view while Continue works; FailedAnim, BadDataAnim and
        /// ValidationAnim swap them back.
        /// </summary>
        private void LoadingAnim()
        {
            _progresslayout.Visibility = ViewStates.Visible;
            _mainlayout.Visibility = ViewStates.Gone;
        }

        /// <summary>
        /// Opens MainActivity, the same navigation Continue does inline after a successful save.
        /// </summary>
        private void RunIntent()
        {
            var mainintent = new Intent(this, typeof(MainActivity));
            StartActivity(mainintent);
        }

        /// <summary>
        /// Shown when Continue finds no access token.
        /// </summary>
        private void FailedAnim()
        {
            _progresslayout.Visibility = ViewStates.Gone;
            _mainlayout.Visibility = ViewStates.Visible;

            Snackbar.Make(_parentLayout, GetString(Resource.String.invalidotherinputvalues), Snackbar.LengthLong).Show();
        }

        private void BadDataAnim()
        {
            _progresslayout.Visibility = ViewStates.Gone;
            _mainlayout.Visibility = ViewStates.Visible;

            Snackbar.Make(_parentLayout, GetString(Resource.String.baddata), Snackbar.LengthLong).Show();
        }

        private void ValidationAnim()
        {
            _progresslayout.Visibility = ViewStates.Gone;
            _mainlayout.Visibility = ViewStates.Visible;

            Snackbar.Make(_parentLayout, _validationMessage, Snackbar.LengthLong).Show();
        }

        /// <summary>
        /// Posted to the UI thread from the camera branch of OnActivityResult before the photo is
        /// displayed.
        /// </summary>
        private void GetViewsById()
        {
            _avatar = FindViewById<CircleImageView>(Resource.Id.avatarImageView);
        }

        /// <summary>
        /// Handlers are attached here and removed in OnPause in matching pairs, so each event has
        /// one handler while the screen is in front; without the removal every resume would add
        /// another and one tap would run Continue more than once.
        /// </summary>
        protected override void OnResume()
        {
            base.OnResume();
            MessageBus.Default.Register(UploadProgressHandler);
            MessageBus.Default.Register(UploadFailedHandler);
            MessageBus.Default.Register(UploadSuccessHandler);
            _registerAvatarmedia.Click += FabBtnClick;
            _registerAvatarcamera.Click += FabBtnClick;
            _locationbutton.Click += LocationBtnClick;
            _continueBtn.Click += Continue;
        }

        protected override void OnPause()
        {
            base.OnPause();
            MessageBus.Default.DeRegister(UploadProgressHandler);
            MessageBus.Default.DeRegister(UploadFailedHandler);
            MessageBus.Default.DeRegister(UploadSuccessHandler);
            _registerAvatarmedia.Click -= FabBtnClick;
            _registerAvatarcamera.Click -= FabBtnClick;
            _locationbutton.Click -= LocationBtnClick;
            _continueBtn.Click -= Continue;
        }

        /// <summary>
        /// After the base back handling, WelcomeActivity is started on a new task that clears the
        /// existing one, so back navigation returns to the welcome screen instead of earlier
        /// registration steps.
        /// </summary>
        public override void OnBackPressed()
        {
            base.OnBackPressed();
            Intent i = new Intent(MyApplication.ProvidedContext, typeof(WelcomeActivity));
            // NewTask is needed because the intent is started with the application context, and
            // ClearTask removes every activity already in the task.
            i.SetFlags(ActivityFlags.NewTask | ActivityFlags.ClearTask);
            StartActivity(i);
        }
    }
}
