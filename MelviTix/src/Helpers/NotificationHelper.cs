/*
 * Applies the user's sound, vibration and LED settings from MyApplication to a notification
 * builder.
 */
using Android.Graphics;
using Android.Media;
using Android.Support.V4.App;

namespace MelviTix.Helpers
{
    public static class NotificationHelper
    {
        /// <summary>
        /// Sound, vibration and LED as the user's settings say.
        /// </summary>
        public static void SetMetadata(NotificationCompat.Builder builder)
        {
            builder.SetSound(MyApplication.Sounds ? RingtoneManager.GetDefaultUri(RingtoneType.Notification) : null);
            // The pattern waits 0 ms, vibrates 300 ms, pauses 200 ms, then vibrates 300 ms; null
            // sets no vibration.
            builder.SetVibrate(MyApplication.Vibrations ? new long[] { 0, 300, 200, 300 } : null);
            if (!string.IsNullOrEmpty(MyApplication.LedColor))
            {
                // The LED shows the parsed color, on for 3000 ms and off for 300 ms.
                builder.SetLights(Color.ParseColor(MyApplication.LedColor), 3000, 300);
            }
        }
    }
}
