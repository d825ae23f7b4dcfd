using System;
using SQLite;

namespace MelviTix.Models
{
    /// <summary>
    /// A rented-out item. RentalItemInt is the local store's key (also the notification id);
    /// RentalItemId is the synced GUID.
    /// </summary>
    public class RentalItem
    {
        [PrimaryKey, AutoIncrement]
        public int RentalItemInt { get; set; }
        [Unique]
        public string RentalItemId { get; set; }
        public string UserName { get; set; }
        public string ContactId { get; set; }
        public string RentalType { get; set; }
        public string City { get; set; }
        public DateTime? StartDate { get; set; }
        public DateTime? EndDate { get; set; }
        public int NotifyDays { get; set; }
        public bool Arabic { get; set; }
        public DateTime? Notified { get; set; }
        public bool Deleted { get; set; }
        public DateTime LastUpdated { get; set; }
    }
}
