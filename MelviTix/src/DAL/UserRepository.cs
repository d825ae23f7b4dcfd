/*
 * Finds User rows by user name as primary key and saves them by insert-or-replace on the shared
 * connection.
 */
using MelviTix.Models;

namespace MelviTix.DAL
{
    public static class UserRepository
    {
        public static User GetUser(string userName)
        {
            return Database.Connection.Find<User>(userName);
        }

        public static void SaveUser(User user)
        {
            Database.Connection.InsertOrReplace(user);
        }
    }
}
