using Android.App;
using Android.Content;
using Android.OS;
using MelviTix.Notifications;

namespace MelviTix.Receivers
{
    /// <summary>
    /// Fired by its repeating alarm; each time the rental-item reminders run.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = false)]
    public class NotificationReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            RentalItemNotificationHandler.GetNotifications();
        }

        /// <summary>
        /// Sets (or replaces) the alarm: first in half a day, then every half day.
        /// </summary>
        public void SetAlarm(Context context)
        {
            var alarmManager = (AlarmManager)context.GetSystemService(Context.AlarmService);
            var alarmIntent = PendingIntent.GetBroadcast(context, 0, new Intent(context, typeof(NotificationReceiver)),
                PendingIntentFlags.UpdateCurrent);
            alarmManager.SetRepeating(AlarmType.ElapsedRealtimeWakeup, SystemClock.ElapsedRealtime() + AlarmManager.IntervalHalfDay,
                AlarmManager.IntervalHalfDay, alarmIntent);
        }
    }
}
