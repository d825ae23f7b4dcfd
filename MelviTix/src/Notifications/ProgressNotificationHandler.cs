using Android.App;
using Android.Content;
using Android.Graphics;
using Android.Support.V4.App;
using MelviTix.Helpers;

namespace MelviTix.Notifications
{
    /// <summary>
    /// One notification id is shown, then updated in place, and finally finished or cancelled.
    /// Every call for one task must use the same notifyId.
    /// </summary>
    public static class ProgressNotificationHandler
    {

        //Create and show a notification that reports progress
        public static NotificationCompat.Builder CreateProgressNotification(int notifyId)
        {
            Bitmap intentIcon = BitmapFactory.DecodeResource(Application.Context.Resources, Resource.Drawable.icon);
            // The caller keeps the returned builder and passes it back to the Update, Finish and
            // Close methods so that the title and icons stay the same.
            NotificationCompat.Builder builder = new NotificationCompat.Builder(Application.Context)
            .SetContentTitle(Application.Context.GetString(Resource.String.notify_content_progress_title))
            .SetContentText(Application.Context.GetString(Resource.String.notify_content_progress_loading))
            .SetLargeIcon(intentIcon) //--set large icon
            .SetSmallIcon(Resource.Drawable.icon); //--set icon(icon must be in drawable folder)

            if (!string.IsNullOrEmpty(MyApplication.LedColor))
            {
                Color color = Color.ParseColor(MyApplication.LedColor);
                builder.SetLights((int)color, 3000, 300);
            }
            
            NotificationHelper.SetMetadata(builder);
            NotificationManager notificationManager = Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            // Notification goes out to user!
            notificationManager.Notify(notifyId, builder.Build());
            // We return the builder because we use it to update
            // progress (where we can change the value of the progress bar)
            return builder;
        }

        /// <summary>
        /// Progress is out of 100, so pass a percentage from 0 to 100. Values over 100 show a full
        /// bar.
        /// </summary>
        public static void UpdateProgressNotification(NotificationCompat.Builder builder, int notifyId, int progress)
        {
            // Update the text in case the user is reading the notification
            builder.SetContentText(Application.Context.GetString(Resource.String.notify_content_progress_content));
            builder.SetProgress(100, progress, false); // Here we set the progress level
            // Auto-cancel lets a tap dismiss the notification while it is still running.
            builder.SetAutoCancel(true);
            NotificationManager notificationManager = Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            
            notificationManager.Notify(notifyId, builder.Build()); // Updates notification
        }

        public static void FinishProgressNotification(NotificationCompat.Builder builder, int notifyId)
        {
            // Update the text in case the user is reading the notification
            builder.SetContentText(Application.Context.GetString(Resource.String.notify_content_progress_finish));
            // A max of 0 removes the bar and leaves only the finish text.
            builder.SetProgress(0, 0, false); // Here we remove progress bar
            builder.SetAutoCancel(true);
            NotificationManager notificationManager = Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;

            notificationManager.Notify(notifyId, builder.Build()); // Updates notification
        }

        /// <summary>
        /// Cancels by notifyId alone.
        /// </summary>
        public static void CloseProgressNotification(NotificationCompat.Builder builder, int notifyId)
        {
            NotificationManager notificationManager = Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            notificationManager.Cancel(notifyId);
        }


    }
}
