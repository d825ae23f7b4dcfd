// Stand-in for Android's android.media Ringtone and RingtoneManager: a sound that is not heard.
using Android.Content;
using Uri = Android.Net.Uri;

namespace Android.Media
{
    public enum RingtoneType
    {
        Ringtone = 1,
        Notification = 2,
        Alarm = 4,
    }

    public class Ringtone : Java.Lang.Object
    {
        internal Ringtone(Uri uri)
        {
            Uri = uri;
        }

        internal Uri Uri { get; }
        public bool IsPlaying { get; private set; }
        public virtual void Play() => IsPlaying = true;
        public virtual void Stop() => IsPlaying = false;
    }

    public class RingtoneManager : Java.Lang.Object
    {
        public static Uri GetDefaultUri(RingtoneType type) => Uri.Parse("content://settings/system/" + type.ToString().ToLowerInvariant() + "_sound");

        public static Ringtone GetRingtone(Context context, Uri ringtoneUri) => new Ringtone(ringtoneUri);
    }
}
