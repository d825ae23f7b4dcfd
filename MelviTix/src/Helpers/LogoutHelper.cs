using MelviTix.DAL;
using MelviTix.Models;
using MelviTix.SignalR;

namespace MelviTix.Helpers
{
    public static class LogoutHelper
    {
        /// <summary>
        /// Ends the user's hub connection and forgets the user on the device: the sign-in and the profile, in memory and
        /// in the preferences, and the local user, contact and rental-item rows. Device settings stay.
        /// </summary>
        public static void Logout()
        {
            SignalRClient.Instance.HubConnection.Stop();
            MyApplication.AccessToken = null;
            MyApplication.UserName = null;
            MyApplication.FirstName = null;
            MyApplication.LastName = null;
            MyApplication.NickName = null;
            MyApplication.Avatar = null;
            MyApplication.CircleAvatar = null;
            MyApplication.CoverImage = null;
            MyApplication.Status = null;
            MyApplication.Email = null;
            MyApplication.Mobile = null;
            MyApplication.ExternalUserId = null;
            MyApplication.ExternalAccessToken = null;
            MyApplication.ExternalUserType = GenericTypes.ExternalUser.Not;
            foreach (var key in new[] { "AccessToken", "UserName", "FirstName", "LastName", "NickName", "Avatar", "CircleAvatar",
                "CoverImage", "Status", "Email", "Mobile", "ExternalUserId", "ExternalAccessToken", "ExternalUserType" })
            {
                SharedPrefsHelper.Removesharedpref(key);
            }
            Database.Connection.DeleteAll<User>();
            Database.Connection.DeleteAll<Contact>();
            Database.Connection.DeleteAll<RentalItem>();
        }
    }
}
