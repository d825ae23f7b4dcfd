// Stand-in for Google Play services (Xamarin.GooglePlayServices bindings): sign-in through the device's Google account
// (setting MELVITIX_GOOGLE_ACCOUNT), the place picker as an outside screen, plain answers elsewhere.
using System;
using System.Collections.Generic;
using System.Text;
using Android.App;
using Android.Content;
using Android.Gms.Common.Apis;
using Android.Gms.Maps.Model;
using Android.Host;
using Android.OS;
using Android.Runtime;

namespace Android.Gms.Common
{
    public sealed class ConnectionResult : Java.Lang.Object
    {
        public const int SignInRequired = 4;
        readonly Intent resolution;

        internal ConnectionResult(int errorCode, Intent resolution)
        {
            ErrorCode = errorCode;
            this.resolution = resolution;
        }

        public int ErrorCode { get; }
        public bool HasResolution => resolution != null;

        public void StartResolutionForResult(Activity activity, int requestCode) => activity.StartActivityForResult(resolution, requestCode);
    }

    public class GoogleApiAvailability : Java.Lang.Object
    {
        public static GoogleApiAvailability Instance { get; } = new GoogleApiAvailability();

        /// <summary>
        /// Always null in this stub; Play services returns its license text when it is installed.
        /// </summary>
        public virtual string GetOpenSourceSoftwareLicenseInfo(Context context) => null;
    }

    public class GooglePlayServicesNotAvailableException : Java.Lang.Exception
    {
    }

    public class GooglePlayServicesRepairableException : Java.Lang.Exception
    {
    }

    public sealed class GooglePlayServicesUtil : Java.Lang.Object
    {
        public static bool IsUserRecoverableError(int errorCode) => errorCode == 1 || errorCode == 2 || errorCode == 3 || errorCode == 9;

        /// <summary>
        /// Any error code gives an empty dialog here, with only the cancel listener set and the
        /// code and request code ignored. Play services fills the dialog with the error's message
        /// and a button, and gives null for a code the user cannot fix.
        /// </summary>
        public static Dialog GetErrorDialog(int errorCode, Activity activity, int requestCode, IDialogInterfaceOnCancelListener cancelListener)
        {
            var dialog = new Dialog(activity);
            dialog.SetOnCancelListener(cancelListener);
            return dialog;
        }
    }
}

namespace Android.Gms.Common.Apis
{
    public sealed class Api : Java.Lang.Object
    {
        internal Api()
        {
        }
    }

    public sealed class Scope : Java.Lang.Object
    {
        public Scope(string scopeUri)
        {
        }
    }

    // Connects when the device has a Google account; otherwise it fails with sign-in required, whose resolution is the account picker.
    public abstract class GoogleApiClient : Java.Lang.Object
    {
        public abstract void Connect();
        public abstract void Disconnect();
        public abstract bool IsConnected { get; }

        public interface IConnectionCallbacks : IJavaObject
        {
            void OnConnected(Bundle connectionHint);
            void OnConnectionSuspended(int cause);
        }

        public interface IOnConnectionFailedListener : IJavaObject
        {
            void OnConnectionFailed(Common.ConnectionResult result);
        }

        public sealed class Builder : Java.Lang.Object
        {
            readonly Client client = new Client();

            public Builder(Context context)
            {
            }

            /// <summary>
            /// AddApi and AddScope drop their arguments, so connecting asks no consent for any
            /// scope and depends only on Device.GoogleAccount.
            /// </summary>
            public Builder AddApi(Api api) => this;
            public Builder AddScope(Scope scope) => this;
            public Builder AddConnectionCallbacks(IConnectionCallbacks listener) { client.Callbacks.Add(listener); return this; }
            public Builder AddOnConnectionFailedListener(IOnConnectionFailedListener listener) { client.Failed.Add(listener); return this; }
            public GoogleApiClient Build() => client;
        }

        internal sealed class Client : GoogleApiClient
        {
            internal readonly List<IConnectionCallbacks> Callbacks = new List<IConnectionCallbacks>();
            internal readonly List<IOnConnectionFailedListener> Failed = new List<IOnConnectionFailedListener>();
            bool connected;

            public override bool IsConnected => connected;

            public override void Connect() => Device.Post(() =>
            {
                if (connected)
                    return;
                if (string.IsNullOrEmpty(Device.GoogleAccount))
                {
                    var picker = new Intent("com.google.android.gms.common.account.CHOOSE_ACCOUNT");
                    foreach (var f in Failed)
                        f.OnConnectionFailed(new Common.ConnectionResult(Common.ConnectionResult.SignInRequired, picker));
                    return;
                }
                connected = true;
                foreach (var c in Callbacks)
                    c.OnConnected(null);
            });

            public override void Disconnect() => connected = false;
        }
    }
}

namespace Android.Gms.Plus
{
    public interface IAccount : IJavaObject
    {
        string GetAccountName(GoogleApiClient googleApiClient);
    }

    public sealed class PlusClass : Java.Lang.Object
    {
        public static Api API { get; } = new Api();
        public static IAccount AccountApi { get; } = new Account();

        sealed class Account : Java.Lang.Object, IAccount
        {
            public string GetAccountName(GoogleApiClient googleApiClient)
                => googleApiClient.IsConnected ? Device.GoogleAccount : throw new Java.Lang.RuntimeException("GoogleApiClient is not connected yet.");
        }
    }
}

namespace Android.Gms.Auth
{
    public class GoogleAuthException : Java.Lang.Exception
    {
        public GoogleAuthException(string message) : base(message)
        {
        }
    }

    public class UserRecoverableAuthException : GoogleAuthException
    {
        public UserRecoverableAuthException(string message, Intent intent) : base(message)
        {
            Intent = intent;
        }

        public Intent Intent { get; }
    }

    // The token of the device's account: a plain stand-in value, which the stand-in server accepts.
    public sealed class GoogleAuthUtil : Java.Lang.Object
    {
        /// <summary>
        /// Only GoogleAuthException is thrown, for an account that is not the device's. Play
        /// services can also throw UserRecoverableAuthException when the user must approve the
        /// scope, which never happens here.
        /// </summary>
        public static string GetToken(Context context, string accountName, string scope)
        {
            if (string.IsNullOrEmpty(accountName) || accountName != Device.GoogleAccount)
                throw new GoogleAuthException("BadUsername");
            return "ya29." + Convert.ToBase64String(Encoding.UTF8.GetBytes(accountName + " " + scope));
        }
    }
}

namespace Android.Gms.Maps.Model
{
    public sealed class LatLng : Java.Lang.Object
    {
        public LatLng(double latitude, double longitude)
        {
            Latitude = latitude;
            Longitude = longitude;
        }

        public readonly double Latitude;
        public readonly double Longitude;
    }
}

namespace Android.Gms.Location.Places
{
    public interface IPlace : IJavaObject
    {
        LatLng LatLng { get; }
    }
}

namespace Android.Gms.Location.Places.UI
{
    public class PlaceAutocomplete : Java.Lang.Object
    {
        // The place the user picked at the place picker (the host's answer carries latitude and longitude).
        public static Places.IPlace GetPlace(Context context, Intent intent)
            => intent != null && intent.HasExtra("latitude") ? new Place(new LatLng(intent.GetDoubleExtra("latitude", 0), intent.GetDoubleExtra("longitude", 0))) : null;

        sealed class Place : Java.Lang.Object, Places.IPlace
        {
            public Place(LatLng latLng)
            {
                LatLng = latLng;
            }

            public LatLng LatLng { get; }
        }
    }

    public class PlacePicker : Java.Lang.Object
    {
        public class IntentBuilder : Java.Lang.Object
        {
            /// <summary>
            /// Build always gives the intent here. Play services' Build can throw
            /// GooglePlayServicesRepairableException or GooglePlayServicesNotAvailableException.
            /// </summary>
            public virtual Intent Build(Activity activity) => new Intent("com.google.android.gms.location.places.ui.PICK_PLACE");
        }
    }
}

namespace Android.Gms.Analytics
{
    // Nothing is sent.
    public sealed class GoogleAnalytics : Java.Lang.Object
    {
        static readonly GoogleAnalytics instance = new GoogleAnalytics();

        public static GoogleAnalytics GetInstance(Context context) => instance;

        public Tracker NewTracker(int configResId) => new Tracker();
    }

    public class Tracker : Java.Lang.Object
    {
        public void SetScreenName(string screenName)
        {
        }

        public void Send(IDictionary<string, string> hit)
        {
        }
    }

    public class HitBuilders : Java.Lang.Object
    {
        public class ScreenViewBuilder : Java.Lang.Object
        {
            public IDictionary<string, string> Build() => new Dictionary<string, string> { ["&t"] = "screenview" };
        }
    }
}
