/*
 * Provides connectivity checks and HTTP download helpers, most of them extension methods on a URL
 * string. Each download helper calls CheckNetwork first, and CheckNetwork shows an offline notice
 * at most once per outage through the shared MyApplication.NoNetwork flag. SaveFileFromUrl keeps
 * local copies in BlobCacheRepository, keyed by the URL without its query, and checks cached links
 * before reusing them. Errors are reported to Raygun and turned into null or false rather than
 * thrown. CheckProxy starts the background service and SignalR proxy on demand, and WakeUpServer
 * probes both servers.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;
using System.Linq;
using Plugin.Connectivity;
using Android.Views;
using Android.Support.Design.Widget;
using Android.Widget;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.Models;
using System.IO;

namespace MelviTix.Library
{
    public static class NetworkLibrary
    {
        private const string Module = nameof(NetworkLibrary);
        private const string Service = "";

        public static bool IsValidUrl(string urlString) =>
    Uri.TryCreate(urlString, UriKind.Absolute, out Uri uriResult)
        && (uriResult.Scheme == Uri.UriSchemeHttp
        || uriResult.Scheme == Uri.UriSchemeHttps
        || uriResult.Scheme == Uri.UriSchemeFtp
        || uriResult.Scheme == Uri.UriSchemeMailto);

        /// <summary>
        /// Returns a local file path for url and downloads the file only when no usable cache entry
        /// exists. The cache key is the URL without its query, so the same file with a different
        /// query string reuses one entry. Returns null for the literal string null, when offline,
        /// or on any exception.
        /// </summary>
        public static async Task<string> SaveFileFromUrl(this string url, bool togallery)
        {
            try
            {
                var context = Android.App.Application.Context;
                // The literal text null is treated as no URL.
                if (url == "null")
                {
                    return null;
                }

                var uri = new Uri(url);
                var urlwithoutsasqs = uri.GetLeftPart(UriPartial.Path);
                var folder = uri.Segments[1];
                if (string.IsNullOrEmpty(folder))
                {
                    folder = "Images";
                }
                var blob = BlobCacheRepository.GetBlob(urlwithoutsasqs);
                string localfile;
                if (blob != null)
                {
                    // SasUrl holds either a remote link or a local path. A value starting with h
                    // is treated as a link and checked with a HEAD request; any other value is
                    // returned directly.
                    localfile = blob.SasUrl;
                    var valid = false;
                    if (localfile[0].ToString() == "h")
                    {
                        valid = await localfile.CheckLinkisValid().ConfigureAwait(true);
                    }
                    else
                    {
                        return localfile;
                    }
                    if (valid)
                    {
                        return localfile;
                    }
                    // A link that fails the HEAD check is removed from the cache, so the download
                    // below replaces it.
                    if (!valid)
                    {
                        BlobCacheRepository.DeleteBlob(urlwithoutsasqs);
                    }
                }
                if (!CheckNetwork())
                {
                    return null;
                }
                using (var client = new HttpClient(Fusillade.NetCache.UserInitiated))
                {
                    var fileBytes = await client.GetByteArrayAsync(url);

                    // The name passed to FileHelper is the URL before its first ?, so query
                    // parameters never reach the local file name.
                    var file = url.Split('?').FirstOrDefault();
                    localfile = FileHelper.SaveFile(fileBytes, file, togallery);
                    Console.WriteLine("Saving asset {0}", localfile);
                    var localFileUri = Android.Net.Uri.Parse("file://" + localfile);
                    // The descriptor is opened only to log the saved file's size.
                    using (var fd = context.ContentResolver.OpenFileDescriptor(localFileUri, "r"))
                    {
                        var len = fd.StatSize;
                        Console.WriteLine("File size is {0}", len);
                    }
                    // The new entry stores the local path as SasUrl, so the next call returns it
                    // without a HEAD check. It also sets an expiry five days from now in UTC.
                    BlobCacheRepository.SaveBlob(new BlobCache
                    {
                        Blob = urlwithoutsasqs,
                        Container = folder,
                        SasUrl = localfile,
                        Expiry = DateTime.UtcNow.AddDays(5)
                    });

                    return localfile;
                }
            }
            catch (Exception e)
            {
                MyApplication.Raygun.SendInBackground(e);
                Console.WriteLine("Exception: SaveFileFromUrl {0}", e);
                return null;
            }
        }

        /// <summary>
        /// Downloads the whole body into a MemoryStream, which stays usable after the HttpClient is
        /// disposed; the caller owns the stream. Returns null for the literal null, when offline,
        /// or on any error.
        /// </summary>
        public static async Task<Stream> GetImageStreamFromUrl(this string url)
        {
            try
            {
                if (url == "null")
                {
                    return null;
                }
                if (!CheckNetwork())
                {
                    return null;
                }

                Stream stream;
                using (var client = new HttpClient(Fusillade.NetCache.UserInitiated))
                {
                    var imageBytes = await client.GetByteArrayAsync(url).ConfigureAwait(false);
                    stream = new MemoryStream(imageBytes);
                }
                return stream;
            }
            catch (Exception e)
            {
                MyApplication.Raygun.SendInBackground(e);
                return null;
            }
        }

        /// <summary>
        /// Uses the same guards as GetImageStreamFromUrl but returns the raw bytes instead of a
        /// stream.
        /// </summary>
        public static async Task<byte[]> GetByteArrayFromUrl(this string url)
        {
            try
            {
                if (url == "null")
                {
                    return null;
                }
                if (!CheckNetwork())
                {
                    return null;
                }

                using (var client = new HttpClient(Fusillade.NetCache.UserInitiated))
                {
                    return await client.GetByteArrayAsync(url).ConfigureAwait(false);
                }
            }
            catch (Exception e)
            {
                MyApplication.Raygun.SendInBackground(e);
                return null;
            }
        }

        /// <summary>
        /// Downloads and decodes an image, but has no check for the literal null. An empty body
        /// leaves the result null, and BitmapFactory also returns null for bytes it cannot decode.
        /// </summary>
        public static async Task<Android.Graphics.Bitmap> GetBitmapFromUrl(this string url)
        {
            try
            {
                Android.Graphics.Bitmap imageBitmap = null;

                if (!CheckNetwork())
                {
                    return null;
                }
                using (var client = new HttpClient(Fusillade.NetCache.UserInitiated))
                {

                    var imageBytes =
                        await
                        client
                            .GetByteArrayAsync(url)
                            .ConfigureAwait(false);
                    if (imageBytes != null && imageBytes.Length > 0)
                    {
                        imageBitmap = Android.Graphics.BitmapFactory.DecodeByteArray(imageBytes, 0, imageBytes.Length);
                    }

                }
                return imageBitmap;
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return null;
            }
        }

        /// <summary>
        /// Sends a HEAD request, so only headers are fetched. Returns true only for a 2xx status,
        /// and false when offline or on any exception, such as a malformed URL.
        /// </summary>
        public static async Task<bool> CheckLinkisValid(this string url)
        {
            try
            {
                if (!CheckNetwork())
                {
                    return false;
                }

                using (var client = new HttpClient(Fusillade.NetCache.UserInitiated))
                {
                    HttpRequestMessage request = new HttpRequestMessage(HttpMethod.Head, url);

                    HttpResponseMessage reponse = await client.SendAsync(request);

                    return reponse.IsSuccessStatusCode;
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return false;
            }
        }

        /// <summary>
        /// Ensures the SignalR hub proxy exists. Returns true when a proxy is already set or a
        /// start is in progress. Otherwise it starts MelviTixService from the current activity,
        /// takes the proxy from the SignalRClient singleton and returns false, meaning the proxy
        /// was not ready when called.
        /// </summary>
        public static bool CheckProxy()
        {
            try
            {
                if (MyApplication.Proxy == null && !MyApplication.StartingService)
                {
                    // StartingService stops a second start while this one runs. It is cleared here
                    // and again in the catch, so a failed attempt does not block later calls.
                    MyApplication.StartingService = true;
                    var android_intent = new Android.Content.Intent(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity, typeof(MelviTix.Services.MelviTixService));
                    Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.StartService(android_intent);
                    MyApplication.StartingService = false;
                    MyApplication.Hubclient = SignalR.SignalRClient.Instance;
                    MyApplication.Proxy = MyApplication.Hubclient.Proxy;
                    return false;
                }
                return true;
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                MyApplication.StartingService = false;
                return false;
            }
        }

        /// <summary>
        /// Returns the connectivity plugin's IsConnected state. The offline toast appears only
        /// while the app is active and only on the first failing check of an outage. NoNetwork is
        /// set after the toast and cleared on the next connected check, so ten checks during one
        /// outage show one toast.
        /// </summary>
        public static bool CheckNetwork()
        {
            try
            {
                if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                {
                    if (MyApplication.AppActive && !MyApplication.NoNetwork)
                    {
                        // Toasts must be shown on the UI thread, and this check may run from
                        // background tasks.
                        Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.RunOnUiThread(() => Toast.MakeText(Android.App.Application.Context, Android.App.Application.Context.GetString(Resource.String.label_NetworkProblem), ToastLength.Short).Show());
                        MyApplication.NoNetwork = true;
                    }
                    return false;
                }
                else
                {
                    MyApplication.NoNetwork = false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                // A failure of the check itself counts as offline but clears NoNetwork, so the
                // next real outage shows its notice again.
                MyApplication.Raygun.SendInBackground(ex);
                MyApplication.NoNetwork = false;
                return false;
            }
        }

        /// <summary>
        /// Uses the same logic as CheckNetwork() but shows a Snackbar anchored to parentLayout.
        /// Both overloads share the NoNetwork flag, so a notice from either one suppresses the
        /// other until the connection returns.
        /// </summary>
        public static bool CheckNetwork(View parentLayout)
        {
            try
            {
                if (!Plugin.Connectivity.CrossConnectivity.Current.IsConnected)
                {
                    if (MyApplication.AppActive && !MyApplication.NoNetwork)
                    {
                        Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.RunOnUiThread(
                           () => Snackbar.Make(parentLayout, Android.App.Application.Context.GetString(Resource.String.label_NetworkProblem), Snackbar.LengthShort).Show());
                        MyApplication.NoNetwork = true;
                    }
                    return false;
                }
                else
                {
                    MyApplication.NoNetwork = false;
                    return true;
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                MyApplication.NoNetwork = false;
                return false;
            }
        }

        /// <summary>
        /// Probes port 80 on the AuthServer and ResourceServer hosts, one after the other, with a
        /// 5000 ms timeout each. Returns true only when both answer. It does not call CheckNetwork,
        /// so no offline notice is shown.
        /// </summary>
        public static async Task<bool> WakeUpServer()
        {
            try
            {
                var apihost = new Uri(Constants.AuthServer).Host;
                var reshost = new Uri(Constants.ResourceServer).Host;                
                var auth = await CrossConnectivity.Current.IsRemoteReachable(apihost, 80, 5000).ConfigureAwait(false);
                var res = await CrossConnectivity.Current.IsRemoteReachable(reshost, 80, 5000).ConfigureAwait(false);
                if (auth && res)
                {
                    return true;
                }
                return false;
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                MyApplication.NoNetwork = false;
                return false;
            }
        }
    }
}
