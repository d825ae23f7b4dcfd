using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Timers;
using MelviTix.DAL;
using MelviTix.Library;
using MelviTix.Models;
using Microsoft.AspNet.SignalR.Client;

namespace MelviTix.Helpers
{
    /// <summary>
    /// Calls the hub through MyApplication.Proxy and stores what comes back locally, where it is
    /// newer than the local row (which keeps its Notified). Without a connected hub a call does
    /// nothing and gives null.
    /// </summary>
    public static class SignalRHelper
    {
        public static Timer SendTimer;

        static async Task<T> Invoke<T>(string method, params object[] args)
        {
            if (!NetworkLibrary.CheckProxy() || MyApplication.Hubclient.State != ConnectionState.Connected)
            {
                return default(T);
            }
            return await MyApplication.Proxy.Invoke<T>(method, args).ConfigureAwait(false);
        }

        public static Task UpdateUserDetails()
        {
            return Invoke<object>("UpdateUserDetails", UserRepository.GetUser(MyApplication.UserName));
        }

        public static Task AddContact(Contact contact)
        {
            return Invoke<object>("AddContact", contact);
        }

        public static Task AddRentalItem(RentalItem rentalItem)
        {
            return Invoke<object>("AddRentalItem", rentalItem);
        }

        public static Task<object> SendFeedback(RegisterModel feedback)
        {
            return Invoke<object>("SendFeedback", feedback);
        }

        public static async Task GetUser()
        {
            SaveUser(await Invoke<User>("GetUser").ConfigureAwait(false));
        }

        public static async Task GetContactList()
        {
            SaveContacts(await Invoke<List<Contact>>("GetContactList").ConfigureAwait(false));
        }

        public static async Task GetRentalItemList()
        {
            SaveRentalItems(await Invoke<List<RentalItem>>("GetRentalItemList").ConfigureAwait(false));
        }

        // What the hub gives, as an answer or a push (SignalRClient's OnUpdateUser, OnContactList, OnRentalItemList).
        public static void SaveUser(User user)
        {
            if (user == null || UserRepository.GetUser(user.UserName)?.LastUpdated > user.LastUpdated)
            {
                return;
            }
            UserRepository.SaveUser(user);
            LoginLibrary.RestoreUser(user);
        }

        public static void SaveContacts(List<Contact> list)
        {
            if (list == null)
            {
                return;
            }
            // One check-and-save at a time: an answer and its push carry the same rows, and a row saved meanwhile (such as a
            // reminded item's Notified) must not be overwritten by a copy checked before it.
            lock (Database.Connection)
            {
                foreach (var contact in list.Where(c => !(ContactRepository.GetContact(c.ContactId)?.LastUpdated >= c.LastUpdated)))
                {
                    ContactRepository.SaveContact(contact);
                }
            }
            EventHelper.TriggerDataUpdate("DataUpdate");
        }

        public static void SaveRentalItems(List<RentalItem> list)
        {
            if (list == null)
            {
                return;
            }
            lock (Database.Connection)
            {
                foreach (var item in list.Where(r => !(RentalItemRepository.GetRentalItem(r.RentalItemId)?.LastUpdated >= r.LastUpdated)))
                {
                    RentalItemRepository.SaveRentalItem(item);
                }
            }
            EventHelper.TriggerDataUpdate("DataUpdate");
        }
    }
}
