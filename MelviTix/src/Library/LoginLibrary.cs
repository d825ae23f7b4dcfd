/*
 * Signs users in against the auth server and loads their profile into app state. LoginWrapper
 * calls AuthenticateUserHc, which posts a password grant to the token endpoint and returns the raw
 * response. LoginWrapper then reads the access token from the reply and wraps the outcome in a
 * LoginResponse. AuthenticateExternalUser exchanges an external provider token for a local one in
 * a single call. Each network method first calls NetworkLibrary.CheckNetwork and returns null when
 * offline. SetUpInitialSettings and RestoreUser write values to the static MyApplication fields
 * and to shared preferences together.
 */
using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.Models;
using Newtonsoft.Json;
using MelviTix.WebService;
using System.Net.Http.Headers;

namespace MelviTix.Library
{
    public static class LoginLibrary
    {
        private const string Module = nameof(LoginLibrary);
        private const string Service = "";

        /// <summary>
        /// Turns the outcome of AuthenticateUserHc into a LoginResponse. A 2xx reply gives Success
        /// with the access token; anything else gives Success false with a null token. Reasons is
        /// filled only in the ApiException branch, and every other failure returns an empty
        /// LoginErrorReasons. Exceptions other than AggregateException and ApiException, such as a
        /// failed JSON parse of the reply, propagate to the caller.
        /// </summary>
        public static async Task<LoginResponse> LoginWrapper(string username, string password)
        {
            try
            {
                var result = await AuthenticateUserHc(username, password
                    );
                // A null result means AuthenticateUserHc found no network or caught an exception,
                // so the caller gets a plain failure with no reasons.
                if (result == null)
                {
                    return new LoginResponse
                    {
                        Success = false,
                        AuthToken = null,
                        Reasons = new LoginErrorReasons()
                    };
                }
                if (result.IsSuccessStatusCode)
                {
                    Console.WriteLine("User {0} has been successfully authenticated.", username);
                    // Blocking on .Result wraps read failures in an AggregateException, which the
                    // first catch below turns into a failed response.
                    var tokenResponse = JsonConvert.DeserializeObject<TokenResponse>(
                        result.Content.ReadAsStringAsync().Result);
                    return new LoginResponse
                    {
                        Success = true,
                        AuthToken = tokenResponse.AccessToken,
                        Reasons = new LoginErrorReasons()
                    };
                }
                // The body of a non-success reply is only written to the console; it is not parsed
                // into Reasons.
                Console.WriteLine(result.Content.ReadAsStringAsync().Result);
                return new LoginResponse
                {
                    Success = false,
                    AuthToken = null,
                    Reasons = new LoginErrorReasons()
                };
            }
            catch (AggregateException ex)
            {
                Console.WriteLine("One or more exceptions has occurred:");
                foreach (var e in ex.InnerExceptions)
                {
                    Console.WriteLine("  " + e.Message);
                }
                return new LoginResponse
                {
                    Success = false,
                    AuthToken = null,
                    Reasons = new LoginErrorReasons()
                };
            }
            catch (ApiException ex)
            {
                // Each server error is both logged and copied into the Reasons list, so the caller
                // can show the specific messages.
                var buff = new StringBuilder();
                buff.AppendLine("  An Error Occurred:");
                buff.AppendLine($"    Status Code: {ex.StatusCode}");
                buff.AppendLine("    Errors:");

                var reasons = new List<string>();
                foreach (var e in ex.Errors)
                {
                    buff.AppendLine("      " + e);
                    reasons.Add(e);
                }
                Console.WriteLine(buff.ToString());

                var errorReason = new LoginErrorReasons
                {
                    Reason = reasons
                };
                return new LoginResponse
                {
                    Success = false,
                    AuthToken = null,
                    Reasons = errorReason
                };
            }
        }

        /// <summary>
        /// Posts a password grant as a form-encoded body to the token endpoint under
        /// Constants.AuthServer and returns the raw response for the caller to inspect. Returns
        /// null when offline or when any exception occurs, after reporting it to Raygun.
        /// </summary>
        public static async Task<HttpResponseMessage> AuthenticateUserHc(string username, string password)
        {
            try
            {
                using (var client = new HttpClient(Fusillade.NetCache.UserInitiated))
                {
                    if (!NetworkLibrary.CheckNetwork())
                    {
                        return null;
                    }
                    // Null credentials become empty strings and both values are percent-escaped. A
                    // password such as a&b=c is sent as a%26b%3Dc, so it cannot split or add form
                    // fields.
                    var uri = new Uri(string.Format("{0}token", Constants.AuthServer));
                    //content
                    var content = new StringContent(
                        $"grant_type=password&username={Uri.EscapeDataString(username ?? string.Empty)}&password={Uri.EscapeDataString(password ?? string.Empty)}",
                        Encoding.UTF8, "application/x-www-form-urlencoded");
                    return await client.PostAsync(uri, content);
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return null;
            }
        }

        /// <summary>
        /// Exchanges a provider name and an external access token for a local access token from the
        /// ObtainLocalAccessToken endpoint. It sends a JSON-serialized RegisterExternal request
        /// with the app's hash key as ApplicationId. The status code is not checked; the body is
        /// read as a TokenResponse either way. Returns null when offline or on any exception,
        /// including a body that does not deserialize to a token object.
        /// </summary>
        public static async Task<string> AuthenticateExternalUser(string provider, string username, string externalaccesstoken)
        {
            try
            {
                if (!NetworkLibrary.CheckNetwork())
                {
                    return null;
                }
                using (var client = new HttpClient(Fusillade.NetCache.UserInitiated))
                {
                    var request = new RegisterExternal();
                    request.ApplicationId = MelviTixHelpers.GetHashKey();
                    request.Provider = provider;
                    request.UserName = username;
                    request.ExternalAccessToken = externalaccesstoken;
                    var uri = new Uri(string.Format("{0}api/account/ObtainLocalAccessToken", Constants.AuthServer));
                    var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8,
                        "application/json");
                    var response = await client.PostAsync(uri, content);
                    return
                        JsonConvert.DeserializeObject<TokenResponse>(response.Content.ReadAsStringAsync().Result)
                            .AccessToken;
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return null;
            }
        }

        /// <summary>
        /// Resets the sound, vibration and new-friend notification flags to true in both
        /// MyApplication and shared preferences; the LED color is set only in memory here.
        /// </summary>
        public static void SetUpInitialSettings()
        {
            MyApplication.Sounds = true;
            SharedPrefsHelper.SaveBoolsharedpref(nameof(MyApplication.Sounds), true);
            MyApplication.Vibrations = true;
            SharedPrefsHelper.SaveBoolsharedpref(nameof(MyApplication.Vibrations), true);
            MyApplication.NotifyNewFriend = true;
            SharedPrefsHelper.SaveBoolsharedpref(nameof(MyApplication.NotifyNewFriend), true);
            // Color.Blue's ARGB value printed as hex is FF0000FF; dropping the first two
            // characters removes the alpha byte, giving #0000FF.
            MyApplication.LedColor = "#" + Java.Lang.Integer.ToHexString(Android.Graphics.Color.Blue.ToArgb()).ToUpper().Substring(2);
        }
        /// <summary>
        /// Copies a User's profile into the static MyApplication fields and saves each value to
        /// shared preferences, so both stores hold the same profile. Preference keys come from
        /// nameof, except the language, which is stored under the literal key Defaultlanguage.
        /// </summary>
        public static void RestoreUser(User friend)
        {
            MyApplication.FirstName = friend.FirstName;
            SharedPrefsHelper.Savesharedpref(nameof(MyApplication.FirstName), friend.FirstName);
            MyApplication.LastName = friend.LastName;
            SharedPrefsHelper.Savesharedpref(nameof(MyApplication.LastName), friend.LastName);
            MyApplication.NickName = friend.NickName;
            SharedPrefsHelper.Savesharedpref(nameof(friend.NickName), friend.NickName);
            MyApplication.Avatar = friend.Avatar;
            SharedPrefsHelper.Savesharedpref(nameof(MyApplication.Avatar), friend.Avatar);
            MyApplication.CoverImage = friend.CoverImage;
            SharedPrefsHelper.Savesharedpref(nameof(MyApplication.CoverImage), friend.CoverImage);
            MyApplication.Gender = friend.Gender;
            SharedPrefsHelper.Savesharedpref(nameof(MyApplication.Gender), friend.Gender);
            // The date of birth is written only when present, so a null Dob leaves the previous
            // Age and stored date unchanged. It is kept in MyApplication.Age but saved under the
            // key Dob.
            if (friend.Dob != null)
            {
                DateTime tempdate = friend.Dob.Value;
                MyApplication.Age = tempdate;
                SharedPrefsHelper.SaveDatesharedpref(nameof(friend.Dob), tempdate);
            }
            MyApplication.Status = friend.Status;
            SharedPrefsHelper.Savesharedpref(nameof(MyApplication.Status), friend.Status);
            MyApplication.Email = friend.Email;
            SharedPrefsHelper.Savesharedpref(nameof(MyApplication.Email), friend.Email);
            MyApplication.Mobile = friend.Mobile;
            SharedPrefsHelper.Savesharedpref(nameof(MyApplication.Mobile), friend.Mobile);
            // The FacebookId value is stored as ExternalUserId in both places.
            MyApplication.ExternalUserId = friend.FacebookId;
            SharedPrefsHelper.Savesharedpref(nameof(MyApplication.ExternalUserId), friend.FacebookId);
            MyApplication.DefaultLanguage = friend.Language;
            SharedPrefsHelper.Savesharedpref("Defaultlanguage", friend.Language);
        }

        /// <summary>
        /// Holds the grant type, user name and password as plain settable properties.
        /// </summary>
        public class LoginObject
        {
            public string GrantType { get; set; }
            public string Username { get; set; }
            public string Password { get; set; }
        }
    }
}
