/*
 * A contact row in the local SQLite store, keyed by ContactId. A hub copy replaces it only when
 * the row is missing or the copy's LastUpdated is newer.
 */
using System;
using SQLite;

namespace MelviTix.Models
{
    public class Contact
    {
        [PrimaryKey]
        public string ContactId { get; set; }
        public string UserName { get; set; }
        public string FullName { get; set; }
        public string Mobile { get; set; }
        public string Gender { get; set; }
        public bool Deleted { get; set; }
        public DateTime LastUpdated { get; set; }
    }
}
