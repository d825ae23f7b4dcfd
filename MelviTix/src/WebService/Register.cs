/*
 * Request bodies sent as JSON to the account endpoints. One is used for signing up with a local
 * password, the other for signing in or registering with an outside provider's token.
 */
namespace MelviTix.WebService
{
    /// <summary>
    /// Body of api/Account/Register.
    /// </summary>
    public class Register
    {
        public string ApplicationId { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
        public string ConfirmPassword { get; set; }
    }

    /// <summary>
    /// Body of api/account/ObtainLocalAccessToken and api/account/RegisterExternal.
    /// </summary>
    public class RegisterExternal
    {
        public string ApplicationId { get; set; }
        public string Provider { get; set; }
        public string UserName { get; set; }
        public string ExternalAccessToken { get; set; }
    }
}
