using System.Text.RegularExpressions;

namespace MelviTix.Helpers
{
    public static class StringExtensions
    {
        /// <summary>
        /// Exactly one @, no whitespace, and a dot in the domain followed by a non-empty last part.
        /// </summary>
        static readonly Regex Email = new Regex(@"^[^@\s]+@[^@\s]+\.[^@\s.]+$");

        public static bool IsValidEmail(this string email)
        {
            // Null is invalid; leading and trailing spaces are ignored.
            return email != null && Email.IsMatch(email.Trim());
        }
    }
}
