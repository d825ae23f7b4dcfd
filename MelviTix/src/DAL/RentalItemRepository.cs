using System.Collections.Generic;
using MelviTix.Models;

namespace MelviTix.DAL
{
    public static class RentalItemRepository
    {
        /// <summary>
        /// The stored items, without the soft-deleted ones.
        /// </summary>
        public static List<RentalItem> GetRentalItems()
        {
            return Database.Connection.Table<RentalItem>().Where(r => !r.Deleted).ToList();
        }

        public static RentalItem GetRentalItem(string rentalItemId)
        {
            return Database.Connection.Table<RentalItem>().FirstOrDefault(r => r.RentalItemId == rentalItemId);
        }

        /// <summary>
        /// Inserts a new item (the store gives its RentalItemInt) or updates the stored one with
        /// the same RentalItemId, keeping its RentalItemInt.
        /// </summary>
        public static void SaveRentalItem(RentalItem rentalItem)
        {
            var db = Database.Connection;
            lock (db)
            {
                var stored = GetRentalItem(rentalItem.RentalItemId);
                if (stored == null)
                {
                    db.Insert(rentalItem);
                }
                else
                {
                    rentalItem.RentalItemInt = stored.RentalItemInt;
                    db.Update(rentalItem);
                }
            }
        }
    }
}
