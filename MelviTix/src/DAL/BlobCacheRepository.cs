using MelviTix.Models;

namespace MelviTix.DAL
{
    /// <summary>
    /// Entries are keyed by Blob. A key is taken without its query string, so a signed address
    /// finds and deletes the entry of the same address unsigned.
    /// </summary>
    public static class BlobCacheRepository
    {
        public static BlobCache GetBlob(string key)
        {
            return Database.Connection.Find<BlobCache>(Key(key));
        }

        public static void SaveBlob(BlobCache blob)
        {
            Database.Connection.InsertOrReplace(blob);
        }

        public static void DeleteBlob(string key)
        {
            Database.Connection.Delete<BlobCache>(Key(key));
        }

        static string Key(string key)
        {
            return key?.Split('?')[0];
        }
    }
}
