/*
 * Registers accounts on the auth server. RegisterWrapper calls Register, which returns null when
 * offline, returns the response on a 2xx status, and throws an ApiException otherwise.
 * RegisterWrapper maps these outcomes into a RegisterResponse whose Reasons carry the server's
 * messages. RegisterExternalUserHc separately registers a user from an external provider token and
 * returns a local access token.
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

namespace MelviTix.Library
{
    public static class RegisterHelper
    {
        /// <summary>
        /// Server failures return Success false, and only server validation errors (ApiException)
        /// fill Reasons. A failed request (no answer, or a timeout) propagates to the caller, whose
        /// catch shows the unexpected-error message.
        /// </summary>
        public static async Task<RegisterResponse> RegisterWrapper(string username, string password, string confirmPassword)
        {
            try
            {
                // Register throws ApiException for any non-success status, so the server's
                // validation messages arrive through the ApiException catch below.
                var result = await Register(username, password, confirmPassword);
                // Null means no network and is reported as a failure with empty reasons.
                if (result == null)
                {
                    return new RegisterResponse
                    {
                        Success = false,
                        Reasons = new RegisterErrorResponse()
                    };
                }
                if (result.IsSuccessStatusCode)
                {
                    Console.WriteLine("The new user {0} has been successfully added.", username);                    
                    return new RegisterResponse
                    {
                        Success = true,
                        Reasons = new RegisterErrorResponse()
                    };
                }
                Console.WriteLine(result.Content.ReadAsStringAsync().Result);
                return new RegisterResponse
                {
                    Success = false,
                    Reasons = new RegisterErrorResponse()
                };
            }
            catch (AggregateException ex)
            {
                // An AggregateException can come from the blocking .Result read of the response
                // body. Only the inner messages are logged, and Reasons stays empty.
                Console.WriteLine("One or more exceptions has occurred:");
                foreach (var e in ex.InnerExceptions)
                {
                    Console.WriteLine("  " + e.Message);
                }
                return new RegisterResponse
                {
                    Success = false,
                    Reasons = new RegisterErrorResponse()
                };
            }
            catch (ApiException ex)
            {
                var buff = new StringBuilder();
                buff.AppendLine("  An Error Occurred:");
                buff.AppendLine($"    Status Code: {ex.StatusCode}");
                buff.AppendLine("    Errors:");

                var reasons = new List<string>();
                // Every server error message goes both to the log and to Reasons for display.
                foreach (var e in ex.Errors)
                {
                    buff.AppendLine("      " + e);
                    reasons.Add(e);
                }
                Console.WriteLine(buff.ToString());

                var errorReason = new RegisterErrorResponse
                {
                    Reason = reasons
                };
                return new RegisterResponse
                {
                    Success = false,
                    Reasons = errorReason
                };
            }
        }

        /// <summary>
        /// Builds the registration request with the app's hash key as ApplicationId and posts it as
        /// JSON to api/Account/Register. Unlike the login helpers it catches nothing, so network
        /// errors and the ApiException raised for a non-success status go to the caller.
        /// </summary>
        public static async Task<HttpResponseMessage> Register(string username, string password, string confirmPassword)
        {
            using (var client = new HttpClient(Fusillade.NetCache.UserInitiated))
            {
                var request = new Register()
                {
                    ApplicationId = MelviTixHelpers.GetHashKey(),
                    UserName = username,
                    Password = password,
                    ConfirmPassword = confirmPassword
                };
                // When offline, the using block still disposes the client before null is returned.
                if (!NetworkLibrary.CheckNetwork())
                {
                    return null;
                }
                var uri = new Uri(string.Format("{0}api/Account/Register", Constants.AuthServer));
                var content = new StringContent(JsonConvert.SerializeObject(request), Encoding.UTF8,
                    "application/json");
                var response = await client.PostAsync(uri, content);
                if (!response.IsSuccessStatusCode)
                {
                    // WebApiHelper builds the exception from the whole response, so
                    // RegisterWrapper reads the status code and error list from ex.StatusCode and
                    // ex.Errors.
                    throw WebApiHelper.CreateApiException(response);
                }
                return response;
            }
        }
        
        /// <summary>
        /// Registers a user from an external provider token through api/account/RegisterExternal
        /// and returns the local access token from the reply body. The status code is not checked.
        /// Returns null when offline or on any exception, which is reported to Raygun.
        /// </summary>
        public static async Task<string> RegisterExternalUserHc(string provider, string username, string accesstoken)
        {
            try
            {
                using (var client = new HttpClient(Fusillade.NetCache.UserInitiated))
                {
                    if (!NetworkLibrary.CheckNetwork())
                    {
                        return null;
                    }
                    var request = new RegisterExternal();
                    request.ApplicationId = MelviTixHelpers.GetHashKey();
                    request.UserName = username;
                    request.Provider = provider;
                    request.ExternalAccessToken = accesstoken;
                    var uri = new Uri(string.Format("{0}api/account/RegisterExternal", Constants.AuthServer));
                    //content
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
    }
}
