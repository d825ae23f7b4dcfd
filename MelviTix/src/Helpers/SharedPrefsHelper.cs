/*
 * Reads and writes single typed values in the app's shared preferences. Each write opens its own
 * editor and applies it, so several writes are not grouped into one change. Dates are stored as
 * text.
 */
using System;
using System.Globalization;
using Android.Content;

namespace MelviTix.Helpers
{
    /// <summary>
    /// The app's settings in its default shared preferences; a missing key reads as null, false or 0.
    /// </summary>
    public static class SharedPrefsHelper
    {
        /// <summary>
        /// The store is read on every access, so MyApplication.Preference must be set before any
        /// call here.
        /// </summary>
        static ISharedPreferences Prefs
        {
            get { return MyApplication.Preference; }
        }

        public static string Getsharedpref(string key)
        {
            return Prefs.GetString(key, null);
        }

        public static bool GetBoolsharedpref(string key)
        {
            return Prefs.GetBoolean(key, false);
        }

        public static int GetIntsharedpref(string key)
        {
            return Prefs.GetInt(key, 0);
        }

        public static void Savesharedpref(string key, string value)
        {
            Prefs.Edit().PutString(key, value).Apply();
        }

        public static void SaveBoolsharedpref(string key, bool value)
        {
            Prefs.Edit().PutBoolean(key, value).Apply();
        }

        public static void SaveIntsharedpref(string key, int value)
        {
            Prefs.Edit().PutInt(key, value).Apply();
        }

        public static void SaveDatesharedpref(string key, DateTime value)
        {
            // The round-trip "o" format with the invariant culture keeps full precision and the
            // Kind on any locale, and it is read back through Getsharedpref.
            Savesharedpref(key, value.ToString("o", CultureInfo.InvariantCulture));
        }

        public static void Removesharedpref(string key)
        {
            Prefs.Edit().Remove(key).Apply();
        }
    }
}
