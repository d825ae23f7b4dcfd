using System;
using System.Security.Cryptography;
using System.Text;

namespace MelviTix.Helpers
{
    public static class MelviTixHelpers
    {
        const string KeyChars = "abcdefghijklmnopqrstuvwxyzABCDEFGHIJKLMNOPQRSTUVWXYZ0123456789";

        /// <summary>
        /// The app's key hash sent as ApplicationId: Base64 of the SHA-1 of the app's identity.
        /// </summary>
        public static string GetHashKey()
        {
            var identity = typeof(MelviTixHelpers).Assembly.GetName().Name;
            return Convert.ToBase64String(SHA1.HashData(Encoding.UTF8.GetBytes(identity)));
        }

        /// <summary>
        /// A random key of letters and digits, safe in a URL query.
        /// </summary>
        public static string GetUniqueKey(int length)
        {
            return RandomNumberGenerator.GetString(KeyChars, length);
        }

        /// <summary>
        /// Six random digits.
        /// </summary>
        public static string GenerateRandomNumber()
        {
            return RandomNumberGenerator.GetInt32(0, 1000000).ToString("D6");
        }

        public static string EncodeTo64(string toEncode)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(toEncode));
        }
    }
}
