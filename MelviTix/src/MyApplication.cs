/*
 * Android application subclass that, when the process starts, sets up crash reporting and the
 * Universal Image Loader and copies the saved user profile and settings from shared preferences
 * into public static fields that the rest of the app reads directly. It registers itself for
 * activity lifecycle callbacks: create, start and resume record the activity with
 * CrossCurrentActivity and set AppActive to true, while pause, stop and destroy set it to false.
 * OnCreate must run before the static helpers are used, because ProvidedContext, Preference and
 * AccessToken are only filled in there.
 */
using System;
using System.Diagnostics;
using System.Net.Http;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Preferences;
using Android.Runtime;
using Java.Lang;
using Java.Util;
using Microsoft.AspNet.SignalR.Client;
using Mindscape.Raygun4Net;
using Mindscape.Raygun4Net.Messages;
using ModernHttpClient;
using Plugin.Connectivity;
using Plugin.CurrentActivity;
using MelviTix.Controls;
using MelviTix.Helpers;
using MelviTix.SignalR;
using Exception = System.Exception;
using Locator = Splat.Locator;
using Splat;
using Activity = Android.App.Activity;
using String = System.String;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Display;

namespace MelviTix
{
    [Application(Debuggable = false)]
    public class MyApplication : Application, Application.IActivityLifecycleCallbacks
    {
        /// <summary>
        /// Created in OnCreate, which also attaches the user identity and the app version to it.
        /// </summary>
        public static RaygunClient Raygun;
        public static bool Debug = false; 
        public static string LedColor;
        public static SignalRClient Hubclient;
        public static IHubProxy Proxy;
        protected readonly string LogTag = "App";

        public static string AccessToken;
        public static string UserName;
        public static string NickName;
        public static string Avatar;
        public static string FirstName;
        public static string LastName;
        public static string Gender;
        public static DateTime? Age;
        public static string CircleAvatar;
        public static string CoverImage;
        public static string Status;
        public static string Email;
        public static string Mobile;
        public static string ExternalUserId;
        public static string ExternalAccessToken;
        public static string DefaultLanguage;
        public static string AppTheme;
        public static bool FirstRun;
        public static bool RestoreUser = false;

        public static int ExternalUserType;
        public static string Provider;
        public static bool SaveData;
        public static bool HijriCalendar;

        /// <summary>
        /// The last lifecycle callback wins. When activity A opens activity B, A's pause sets
        /// false, and then B's create, start and resume set it back to true.
        /// </summary>
        public static bool AppActive; // this is for the app state
        public static bool IsConnected;
        public static bool Unauthorized;

        public static string Version;
        public static double Lat;
        public static double Lng;
        public static DisplayImageOptions RoundedOptions;
        public static DisplayImageOptions RoundedOptionsNoFade;
        public static DisplayImageOptions Giphyoptions;
        public static bool LocationUpdating;
        public static bool NoNetwork;
        public static bool StartingService;
        public static int LastBackgroundImage;
        public static bool Sounds;
        public static bool Vibrations;
        public static bool NotifyNewFriend;


        /// <summary>
        /// Holds the application context once OnCreate has run and is null before that, so
        /// GetManager only works after startup.
        /// </summary>
        public static Context ProvidedContext { get; private set; }

        public static ISharedPreferences Preference { get; private set; }

        /// <summary>
        /// Constructor the Xamarin.Android runtime calls when it wraps an existing Java instance.
        /// It hands the JNI handle and its ownership to the base class.
        /// </summary>
        public MyApplication(IntPtr javaReference, JniHandleOwnership transfer)
            : base(javaReference, transfer)
        {
        }

        public void OnActivityCreated(Activity activity, Bundle savedInstanceState)
        {
            // Runs on every activity creation, so the registration is repeated each time. The
            // lambda builds a NativeMessageHandler only when HttpMessageHandler is first resolved
            // from Splat's locator.
            Locator.CurrentMutable.RegisterLazySingleton(() => new NativeMessageHandler(), typeof(HttpMessageHandler));
            CrossCurrentActivity.Current.Activity = activity;
            AppActive = true;

            // Reports a page view named after the activity's class name.
            GoogleAnalyticsService.GetGasInstance().TrackAppPage(activity.LocalClassName);
        }

        public void OnActivityDestroyed(Activity activity)
        {
            AppActive = false;
        }

        public void OnActivityPaused(Activity activity)
        {
            AppActive = false;
        }

        public void OnActivityResumed(Activity activity)
        {
            CrossCurrentActivity.Current.Activity = activity;
            AppActive = true;
        }

        public void OnActivitySaveInstanceState(Activity activity, Bundle outState)
        {
        }

        public void OnActivityStarted(Activity activity)
        {

            CrossCurrentActivity.Current.Activity = activity;
            AppActive = true;
        }

        public void OnActivityStopped(Activity activity)
        {
            AppActive = false;
        }

        public override void OnCreate()
        {
            base.OnCreate();
            // Registering here makes the callbacks above fire for every activity started after
            // this point.
            RegisterActivityLifecycleCallbacks(this);
             Raygun = new RaygunClient("YOUR_RAYGUN_API_KEY");

            // Image loader options are built before any screen can request an image.
            InitImageLoader(this);
            ProvidedContext = ApplicationContext;
            Preference = PreferenceManager.GetDefaultSharedPreferences(ProvidedContext);


            // Each persisted value is copied into its static field. Keys that were never saved
            // come back as whatever SharedPrefsHelper returns for absent entries.
            AccessToken = SharedPrefsHelper.Getsharedpref("AccessToken");
            UserName = SharedPrefsHelper.Getsharedpref("UserName");
            FirstName = SharedPrefsHelper.Getsharedpref("FirstName");
            LastName = SharedPrefsHelper.Getsharedpref("LastName");
            NickName = SharedPrefsHelper.Getsharedpref("NickName");
            Avatar = SharedPrefsHelper.Getsharedpref("Avatar");
            CircleAvatar = SharedPrefsHelper.Getsharedpref("CircleAvatar");
            CoverImage = SharedPrefsHelper.Getsharedpref("CoverImage");
            Status = SharedPrefsHelper.Getsharedpref("Status");
            Email = SharedPrefsHelper.Getsharedpref("Email");
            Mobile = SharedPrefsHelper.Getsharedpref("Mobile");
            ExternalUserId = SharedPrefsHelper.Getsharedpref("ExternalUserId");
            ExternalAccessToken = SharedPrefsHelper.Getsharedpref("ExternalAccessToken");
            // A null value falls back to "English".
            DefaultLanguage = SharedPrefsHelper.Getsharedpref("Defaultlanguage") ?? "English";
            // Fixed theme colour; it is not read from preferences.
            AppTheme = "#4CAF50";
            FirstRun = SharedPrefsHelper.GetBoolsharedpref("FirstRun");
            ExternalUserType = SharedPrefsHelper.GetIntsharedpref("ExternalUserType");
            LastBackgroundImage = SharedPrefsHelper.GetIntsharedpref("LastBackgroundImage");
            SaveData = SharedPrefsHelper.GetBoolsharedpref("SaveData");
            HijriCalendar = SharedPrefsHelper.GetBoolsharedpref("HijriCalendar");
            Sounds = SharedPrefsHelper.GetBoolsharedpref("Sounds");
            Vibrations = SharedPrefsHelper.GetBoolsharedpref("Vibrations");
            LedColor = SharedPrefsHelper.Getsharedpref("LedColor");


            GoogleAnalyticsService.GetGasInstance().Initialize(this);

            // Replaces the language loaded above with the device locale's language code, such as
            // "en", and persists that code.
            DefaultLanguage = Java.Util.Locale.Default.Language;
            SharedPrefsHelper.Savesharedpref("DefaultLanguage", Java.Util.Locale.Default.Language);

            // A snapshot taken at startup; nothing in this class updates it later.
            IsConnected = CrossConnectivity.Current.IsConnected;

            // Tags crash reports with the stored user name, and with the nickname as the first
            // name.
            Raygun.UserInfo = new RaygunIdentifierMessage(UserName)
            {
                IsAnonymous = false,
                FirstName = NickName
            };


            // Reads versionName from the installed package; flag 0 asks for no extra package
            // details.
            Version = Android.App.Application.Context.PackageManager.GetPackageInfo(
                Android.App.Application.Context.PackageName, 0).VersionName;

            Raygun.ApplicationVersion = Version;

        }

        public override void OnTerminate()
        {
            base.OnTerminate();
            // Stops this instance from receiving further activity lifecycle callbacks.
            UnregisterActivityLifecycleCallbacks(this);
        }

        /// <summary>
        /// Because of the as cast, the result is null when the service object is not a T. For
        /// example, GetManager&lt;LocationManager&gt;(Context.LocationService) returns the location
        /// manager.
        /// </summary>
        public static T GetManager<T>(string name) where T : Java.Lang.Object
        {
            return ProvidedContext.GetSystemService(name) as T;
        }

        /// <summary>
        /// True for any token that is not null or empty, so a whitespace-only token also counts as
        /// signed in. The token itself is not checked.
        /// </summary>
        public static bool IsAuthenticated()
        {
            return !String.IsNullOrEmpty(AccessToken);
        }

        /// <summary>
        /// Builds four option sets. Only the default set is installed into the global ImageLoader;
        /// the other three are kept in static fields for callers to pass with individual display
        /// requests.
        /// </summary>
        public static void InitImageLoader(Context context)
        {
            // Caches in memory and on disk, applies EXIF rotation, and fades each image in over
            // 1000 ms. It shows default_avatar for an empty URI and ic_error when loading fails.
            DisplayImageOptions defaultOptions = new DisplayImageOptions.Builder()
                    .ShowImageForEmptyUri(Resource.Drawable.default_avatar) // resource or drawable
                    .ShowImageOnFail(Resource.Drawable.ic_error) // resource or drawable
                    .CacheInMemory(true)
                    .CacheOnDisk(true)
                    .ConsiderExifParams(true)
                    .Displayer(new FadeInBitmapDisplayer(1000))
                    .Build();

            // Same caching and fallbacks as the default set, but displayed through the rounded
            // fade-in displayer.
            RoundedOptions = new DisplayImageOptions.Builder()
                    .ShowImageForEmptyUri(Resource.Drawable.default_avatar) // resource or drawable
                    .ShowImageOnFail(Resource.Drawable.ic_error) // resource or drawable
                    .CacheOnDisk(true)
                    .CacheInMemory(true)
                    .ConsiderExifParams(true)
                    .Displayer(new FadeInRoundedBitmapDisplayer(1000, 25))
                    .Build();

            // No displayer is set, so the library's plain display is used. It also shows the
            // ImageLoading drawable while the request is in progress.
            RoundedOptionsNoFade = new DisplayImageOptions.Builder()
                .ShowImageOnLoading(Resource.Drawable.ImageLoading) // resource or drawable
                    .ShowImageForEmptyUri(Resource.Drawable.default_avatar) // resource or drawable
                    .ShowImageOnFail(Resource.Drawable.ic_error) // resource or drawable
                    .CacheOnDisk(true)
                    .CacheInMemory(true)
                    .ConsiderExifParams(true)
                    .Build();

            // Like RoundedOptionsNoFade, but without ConsiderExifParams, so EXIF orientation is
            // not applied.
            Giphyoptions = new DisplayImageOptions.Builder()
                .ShowImageOnLoading(Resource.Drawable.ImageLoading) // resource or drawable
                    .ShowImageForEmptyUri(Resource.Drawable.default_avatar) // resource or drawable
                    .ShowImageOnFail(Resource.Drawable.ic_error) // resource or drawable
                    .CacheOnDisk(true)
                    .CacheInMemory(true)
                    .Build();


            var screenWidthDp = ImageHelper.GetScreenWidthDp();
            var screenHeightDp = ImageHelper.GetScreenHeightDp();

            // ImageLoader.Instance must be initialised once before any display call. This sets
            // defaultOptions for every request that passes no options of its own.
            ImageLoaderConfiguration.Builder config = new ImageLoaderConfiguration.Builder(context);
            config.DefaultDisplayImageOptions(defaultOptions);
            ImageLoader.Instance.Init(config.Build());
        }
    }
}
