/*
 * Request bodies for asking for a password reset by user name and for finishing it with a Token
 * and a new Password.
 */
namespace MelviTix.Models
{
    public class ForgotPasswordModel
    {
        public string ApplicationId { get; set; }
        public string UserName { get; set; }
    }

    public class ResetPasswordModel
    {
        public string ApplicationId { get; set; }
        public string UserName { get; set; }
        public string Token { get; set; }
        public string Password { get; set; }
    }
}
