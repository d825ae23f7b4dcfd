namespace MelviTix.Helpers
{
    public static class LogoutHelper
    {
        /// <summary>
        /// Forgets the sign-in, in memory and in the preferences, so the welcome screen asks again.
        /// </summary>
        public static void Logout()
        {
            MyApplication.AccessToken = null;
            MyApplication.ExternalAccessToken = null;
            MyApplication.ExternalUserType = 0;
            SharedPrefsHelper.Removesharedpref("AccessToken");
            SharedPrefsHelper.Removesharedpref("ExternalAccessToken");
            SharedPrefsHelper.Removesharedpref("ExternalUserType");
        }
    }
}
