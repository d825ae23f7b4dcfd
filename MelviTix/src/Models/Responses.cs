/*
 * Shapes into which the JSON answers of the login, register and token calls are read.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace MelviTix.Models
{
    public class LoginResponse
    {
        public bool Success { get; set; }
        public string AuthToken { get; set; }
        public LoginErrorReasons Reasons { get; set; }
    }

    public class LoginErrorReasons
    {
        /// <summary>
        /// Starts as an empty list, so a body without Reason gives an empty list rather than null.
        /// </summary>
        public List<string> Reason { get; set; } = new List<string>();
    }

    public class RegisterResponse
    {
        public bool Success { get; set; }
        public RegisterErrorResponse Reasons { get; set; }
    }

    public class RegisterErrorResponse
    {
        public List<string> Reason { get; set; } = new List<string>();
    }

    /// <summary>
    /// The auth server's token answer; a body without access_token reads as a null AccessToken.
    /// </summary>
    public class TokenResponse
    {
        [JsonProperty("access_token")]
        public string AccessToken { get; set; }
    }
}
