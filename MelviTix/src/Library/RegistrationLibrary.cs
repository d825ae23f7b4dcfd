/*
 * Calls the account and registration endpoints of the app's servers. Each method serializes a
 * model to JSON, POSTs it, and reduces the reply to a bool, or to a token string for
 * GeneratePasswordResetToken. Checks and confirmations go to Constants.ResourceServer, and
 * password reset steps go to Constants.AuthServer. True means only that the server answered with a
 * success status, so the server decides what "exists" or "confirmed" means. Errors are sent to
 * Raygun and returned as false or null, except in CheckifMobileExists. GeneratePasswordResetToken
 * yields the token that ResetPassword sends back.
 */
using Fusillade;
using System;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using MelviTix.Helpers;
using MelviTix.Models;
using Newtonsoft.Json;

namespace MelviTix.Library
{
    public class RegistrationLibrary
    {
        /// <summary>
        /// Unlike the other methods here, this one has no catch. A network or serialization failure
        /// therefore reaches the awaiting caller as an exception instead of false.
        /// </summary>
        public static async Task<bool> CheckifMobileExists(RegisterModel mobileconfirm)
        {
            // Each call creates a new client on Fusillade's Background-priority handler. The reset
            // and confirmation-status calls use UserInitiated, which Fusillade schedules ahead of
            // Background requests.
            using (var client = new HttpClient(NetCache.Background))
            {

                    var uri = new Uri(string.Format("{0}api/mobile/checkmobile", Constants.ResourceServer));
                    var json = JsonConvert.SerializeObject(mobileconfirm);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(uri, content);
                    // The body is read synchronously and then not used. Only the status code
                    // decides the result.
                    var result = response.Content.ReadAsStringAsync().Result;

                    if (!response.IsSuccessStatusCode)
                        return false;

                    return true;
            }
        }

        /// <summary>
        /// Posts the id to api/MelviTixid/checkid. False covers both a non-success reply and any
        /// exception, so a caller cannot tell them apart.
        /// </summary>
        public static async Task<bool>  CheckifMelviTixIdExists(RegisterModel melviTixidconfirm)
        {
            try
            {
                using (var client = new HttpClient(NetCache.Background))
                {

                    var uri = new Uri(string.Format("{0}api/MelviTixid/checkid", Constants.ResourceServer));
                    var json = JsonConvert.SerializeObject(melviTixidconfirm);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(uri, content);
                    var result = response.Content.ReadAsStringAsync().Result;

                    if (!response.IsSuccessStatusCode)
                        return false;
          

                    return true;
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return false;
            }
        }

        /// <summary>
        /// Posts the model to api/email/create and returns true only on a success status.
        /// </summary>
        public static async Task<bool> SendConfirmation(RegisterModel emailconfirm)
        {
            try
            {
                using (var client = new HttpClient(NetCache.Background))
                {

                    var uri = new Uri(string.Format("{0}api/email/create", Constants.ResourceServer));
                    var json = JsonConvert.SerializeObject(emailconfirm);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(uri, content);
                    var result = response.Content.ReadAsStringAsync().Result;

                    if (!response.IsSuccessStatusCode)
                        return false;

                    return true;
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return false;
            }
        }

        /// <summary>
        /// SMS counterpart of SendConfirmation, posting to api/mobile/create with the same
        /// true-on-success rule.
        /// </summary>
        public static async Task<bool> SendConfirmationSms(RegisterModel mobileconfirm)
        {
            try
            {
                using (var client = new HttpClient(NetCache.Background))
                {

                    var uri = new Uri(string.Format("{0}api/mobile/create", Constants.ResourceServer));
                    var json = JsonConvert.SerializeObject(mobileconfirm);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(uri, content);
                    var result = response.Content.ReadAsStringAsync().Result;

                    if (!response.IsSuccessStatusCode)
                        return false;

                    return true;
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return false;
            }
        }

        /// <summary>
        /// Posts to api/reset/send at UserInitiated priority. A non-success status and an exception
        /// both give false.
        /// </summary>
        public static async Task<bool>  SendResetLink(RegisterModel mobileconfirm)
        {
            try
            {
                using (var client = new HttpClient(NetCache.UserInitiated))
                {

                    var uri = new Uri(string.Format("{0}api/reset/send", Constants.ResourceServer));
                    var json = JsonConvert.SerializeObject(mobileconfirm);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(uri, content);
                    var result = response.Content.ReadAsStringAsync().Result;

                    if (!response.IsSuccessStatusCode)
                        return false;

                    return true;
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return false;
            }
        }

        /// <summary>
        /// Posts to api/email/checkconfirm. Any non-success reply and any exception both read as
        /// false.
        /// </summary>
        public static async Task<bool> CheckifConfirmed(RegisterModel emailconfirm)
        {
            try
            {
                using (var client = new HttpClient(NetCache.UserInitiated))
                {

                    var uri = new Uri(string.Format("{0}api/email/checkconfirm", Constants.ResourceServer));
                    var json = JsonConvert.SerializeObject(emailconfirm);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(uri, content);
                    var result = response.Content.ReadAsStringAsync().Result;

                    if (!response.IsSuccessStatusCode)
                        return false;

                    return true;
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return false;
            }
        }

        /// <summary>
        /// Posts to api/email/checkemail. As with the other checks, the result rests on the status
        /// code alone.
        /// </summary>
        public static async Task<bool> CheckifEmailExists(RegisterModel emailconfirm)
        {
            try
            {
                using (var client = new HttpClient(NetCache.Background))
                {

                    var uri = new Uri(string.Format("{0}api/email/checkemail", Constants.ResourceServer));
                    var json = JsonConvert.SerializeObject(emailconfirm);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(uri, content);
                    var result = response.Content.ReadAsStringAsync().Result;


                    if (!response.IsSuccessStatusCode)
                        return false;

                    return true;
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return false;
            }
        }

        /// <summary>
        /// Returns the reset token from the response body. It returns null on a non-success status
        /// or on any error, including a body that deserializes to null, where reading Token throws.
        /// </summary>
        public static async Task<string> GeneratePasswordResetToken(string username)
        {
            try
            {
                using (var client = new HttpClient(NetCache.UserInitiated))
                {
                    ForgotPasswordModel requestmodel = new ForgotPasswordModel();
                    // ApplicationId comes from MelviTixHelpers.GetHashKey in both password reset
                    // requests.
                    requestmodel.ApplicationId = MelviTixHelpers.GetHashKey();
                    requestmodel.UserName = username;

                    var uri = new Uri(string.Format("{0}api/account/forgotpassword", Constants.AuthServer));
                    var json = JsonConvert.SerializeObject(requestmodel);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(uri, content);
                    var result = response.Content.ReadAsStringAsync().Result;

                    if (!response.IsSuccessStatusCode)
                        return null;

                    // The reply is read as a ResetPasswordModel, and only its Token is kept.
                    ResetPasswordModel retmessage = JsonConvert.DeserializeObject<ResetPasswordModel>(result);
                    return retmessage.Token;
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return null;
            }
        }

        /// <summary>
        /// Sends the token from GeneratePasswordResetToken together with the new password. The
        /// password's strength is not checked here; CheckPasswordComplexity is a separate call.
        /// </summary>
        public static async Task<bool> ResetPassword(string username, string token, string newpassword)
        {
            try
            {
                using (var client = new HttpClient(NetCache.UserInitiated))
                {
                    ResetPasswordModel requestmodel = new ResetPasswordModel();
                    requestmodel.ApplicationId = MelviTixHelpers.GetHashKey();
                    requestmodel.UserName = username;
                    requestmodel.Token = token;
                    requestmodel.Password = newpassword;

                    var uri = new Uri(string.Format("{0}api/account/resetpassword", Constants.AuthServer));
                    var json = JsonConvert.SerializeObject(requestmodel);
                    var content = new StringContent(json, Encoding.UTF8, "application/json");

                    var response = await client.PostAsync(uri, content);
                    var result = response.Content.ReadAsStringAsync().Result;

                    if (!response.IsSuccessStatusCode)
                        return false;

                    return true;
                }
            }
            catch (Exception ex)
            {
                MyApplication.Raygun.SendInBackground(ex);
                return false;
            }
        }

        /// <summary>
        /// Requires at least 8 characters, with at least one digit, one uppercase letter and one
        /// lowercase letter, using Unicode-aware char tests. "Passw0rd" passes, and "password1"
        /// fails for lack of an uppercase letter. A null password throws.
        /// </summary>
        public static bool CheckPasswordComplexity(string password)
        {
            // check for at least 8 chars
            if (password.Length >= 8)
            {
                // check for at least 1 digit
                if (password.Count(c => char.IsDigit(c)) >= 1)
                {
                    // check for at least 1 uppercase
                    if (password.Count(c => char.IsUpper(c)) >= 1)
                    {
                        // check for at least 1 lowercase
                        return password.Count(c => char.IsLower(c)) >= 1;
                    }
                }
                // Reached when the length is enough but a digit or an uppercase letter is missing.
                return false;
            }
            return false;
        }
    }
}
