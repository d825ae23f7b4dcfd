/*
 * Raises Android notifications for rental items whose end date, less their NotifyDays, has passed.
 * GetNotifications scans the items from RentalItemRepository and stamps and saves Notified on each
 * newly due item. It then calls CreateNotification for each one. CreateNotification builds a
 * notification that opens RentalItemDetailActivity with the item's ids, posts it under the item's
 * RentalItemInt, and plays the default notification sound.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Media;
using Android.OS;
using Android.Support.V4.App;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.Models;
using TaskStackBuilder = Android.Support.V4.App.TaskStackBuilder;

namespace MelviTix.Notifications
{

    public static class RentalItemNotificationHandler
    {
       public static void GetNotifications()
        {
            var rentalItems = RentalItemRepository.GetRentalItems();
            var notifyItems = new List<RentalItem>();
            foreach (var rentalitem in rentalItems)
            {
                // Items without an end date are skipped.
                if (rentalitem.EndDate.HasValue)
                {
                    var endDate = rentalitem.EndDate.Value;
                    if (rentalitem.Arabic)
                    {
                        var umAlQuraCulture = new CultureInfo("ar-SA")
                        {
                            DateTimeFormat = { Calendar = new UmAlQuraCalendar() }
                        };
                        // For Arabic items, the stored day, month and year are written out with
                        // the invariant Gregorian calendar. They are then reread as Um Al-Qura
                        // date parts, giving the Gregorian DateTime of that Hijri date; any time
                        // of day is dropped.
                        endDate = DateTime.ParseExact(endDate.ToString("dd/MM/yyyy", CultureInfo.InvariantCulture), "dd/MM/yyyy", umAlQuraCulture);
              
                    }

                    // An item is due once its end date minus NotifyDays is before now. With an end
                    // on the 20th and NotifyDays 3, it becomes due after the 17th.
                    if (endDate.AddDays(-rentalitem.NotifyDays) < DateTime.UtcNow)
                    {
                        // Notified works as a once-only flag. It is set and saved before any
                        // notification is built, so later scans skip this item.
                        if (rentalitem.Notified == null)
                        {
                            rentalitem.Notified = DateTime.UtcNow;
                            RentalItemRepository.SaveRentalItem(rentalitem);
                            notifyItems.Add(rentalitem);
                        }
                        
                    }
                }
            }

            if (notifyItems.Any())
            {
                foreach (var rentalitem in notifyItems)
                {
                     CreateNotification(rentalitem);
                }
            }
        }
        //Create and show a notification for a rental item that is due
        public static void CreateNotification(RentalItem rentalitem)
        {
            // RentalItemInt serves as both the notification id and the pending intent request
            // code. A later notification for the same item therefore replaces this one, and
            // UpdateCurrent refreshes the extras of an existing pending intent with that code.
            int notifyID = rentalitem.RentalItemInt;
            // The contact's FullName becomes the title, so ContactId has to resolve to a stored
            // contact.
            var contact = ContactRepository.GetContact(rentalitem.ContactId);
            var extras = new Bundle();
            extras.PutString("rentalitemid", rentalitem.RentalItemId);
            extras.PutInt("rentalitemint", rentalitem.RentalItemInt);
            Intent resultIntent = new Intent(Application.Context, typeof(Activities.RentalItemDetailActivity));
            resultIntent.PutExtras(extras);
            // Create the TaskStackBuilder
            var stackBuilder = TaskStackBuilder.Create(Application.Context);
            //Add the intent and back stack
            stackBuilder.AddParentStack(Java.Lang.Class.FromType(typeof(Activities.RentalItemDetailActivity)));
            // The detail intent goes on top of the activity's declared parents, so Back from the
            // detail screen leads to its parent.
            stackBuilder.AddNextIntent(resultIntent);
            //Get the Pending Intent
            PendingIntent resultPendingIntent =
                      stackBuilder.GetPendingIntent(rentalitem.RentalItemInt, (int)PendingIntentFlags.UpdateCurrent);
            Bitmap intentIcon = BitmapFactory.DecodeResource(Application.Context.Resources, Resource.Drawable.icon);
            
            NotificationCompat.Builder builder = new Android.Support.V7.App.NotificationCompat.Builder(Application.Context)
                                .SetSound(RingtoneManager.GetDefaultUri(RingtoneType.Notification))
                                .SetContentIntent(resultPendingIntent)
                                .SetContentTitle(contact.FullName) 
            .SetContentText(Application.Context.GetString(Resource.String.notify_content_rentalitems)) 
            .SetLargeIcon(intentIcon) 
            .SetSmallIcon(Resource.Drawable.icon); //--set icon(icon must be in drawable folder)

            // The LED uses the parsed LedColor, on for 3000 ms and off for 300 ms.
            if (!string.IsNullOrEmpty(MyApplication.LedColor))
            {
                Color color = Color.ParseColor(MyApplication.LedColor);
                builder.SetLights((int)color, 3000, 300);
            }

            NotificationHelper.SetMetadata(builder);
                        
            NotificationManager notificationManager = Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            notificationManager.Notify(notifyID, builder.Build());

            // The default notification sound is also played here through a Ringtone, in addition
            // to being set on the builder.
            var uri = RingtoneManager.GetDefaultUri(RingtoneType.Notification);
            var ringtone = RingtoneManager.GetRingtone(Application.Context, uri);
            ringtone.Play();
        }

        /// <summary>
        /// Cancels whatever notification is posted under notifyId, such as a rental item's
        /// RentalItemInt.
        /// </summary>
        public static void CloseMessageNotification(Android.Support.V7.App.NotificationCompat.Builder builder, int notifyId)
        {
            NotificationManager notificationManager = Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            notificationManager.Cancel(notifyId);
        }

    }

}
