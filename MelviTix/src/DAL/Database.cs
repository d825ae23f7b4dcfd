using System;
using System.IO;
using Android.App;
using MelviTix.Models;
using SQLite;

namespace MelviTix.DAL
{
    /// <summary>
    /// The app's local SQLite store, one connection in the device's databases folder.
    /// </summary>
    internal static class Database
    {
        static readonly Lazy<SQLiteConnection> Store = new Lazy<SQLiteConnection>(Open);

        public static SQLiteConnection Connection => Store.Value;

        static SQLiteConnection Open()
        {
            var path = Application.Context.GetDatabasePath("MelviTix.db3").AbsolutePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            // Dates as round-trip strings keep their Kind (UTC stamps, local rental dates).
            var db = new SQLiteConnection(new SQLiteConnectionString(path,
                SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, false,
                dateTimeStringFormat: "o"));
            db.CreateTable<RentalItem>();
            db.CreateTable<Contact>();
            db.CreateTable<User>();
            db.CreateTable<BlobCache>();
            return db;
        }
    }
}
