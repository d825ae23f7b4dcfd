/*
 * A user's profile row in the local SQLite store, keyed by UserName. SignalRHelper.SaveUser
 * replaces it with a hub copy unless the stored LastUpdated is later, and then passes that copy to
 * LoginLibrary.RestoreUser.
 */
using System;
using SQLite;

namespace MelviTix.Models
{
    public class User
    {
        [PrimaryKey]
        public string UserName { get; set; }
        public string NickName { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string Avatar { get; set; }
        public string CircleAvatar { get; set; }
        public string CoverImage { get; set; }
        public string Gender { get; set; }
        /// <summary>
        /// Nullable, so an unknown birth date stays null rather than DateTime.MinValue.
        /// </summary>
        public DateTime? Dob { get; set; }
        public string Status { get; set; }
        public string Email { get; set; }
        public string Mobile { get; set; }
        public string FacebookId { get; set; }
        public string Language { get; set; }
        public string Location { get; set; }
        public string Country { get; set; }
        public double Latitude { get; set; }
        public double Longitude { get; set; }
        public DateTime LastUpdated { get; set; }
    }
}
