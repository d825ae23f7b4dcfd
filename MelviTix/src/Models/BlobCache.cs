using System;
using SQLite;

namespace MelviTix.Models
{
    /// <summary>
    /// A SAS address from the server, or a downloaded file's local path, cached under Blob.
    /// </summary>
    public class BlobCache
    {
        [PrimaryKey]
        public string Blob { get; set; }
        public string Container { get; set; }
        public string SasUrl { get; set; }
        public DateTime Expiry { get; set; }
    }
}
