/*
 * Reads and writes Contact rows through the shared Database connection: looking one up by id,
 * listing those not soft-deleted, and saving by insert-or-replace.
 */
using System.Collections.Generic;
using MelviTix.Models;

namespace MelviTix.DAL
{
    public static class ContactRepository
    {
        public static Contact GetContact(string contactId)
        {
            return Database.Connection.Find<Contact>(contactId);
        }

        /// <summary>
        /// The stored contacts, without the soft-deleted ones.
        /// </summary>
        public static List<Contact> GetContacts()
        {
            return Database.Connection.Table<Contact>().Where(c => !c.Deleted).ToList();
        }

        public static void SaveContact(Contact contact)
        {
            // Replaces any stored row with the same primary key, so saving an existing contact
            // overwrites it.
            Database.Connection.InsertOrReplace(contact);
        }
    }
}
