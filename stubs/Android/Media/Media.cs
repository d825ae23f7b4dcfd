// Stand-in for Android's android.media ExifInterface (orientation only), Ringtone and RingtoneManager (a sound that is not heard).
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

    public enum Orientation
    {
        Undefined = 0,
        Normal = 1,
        FlipHorizontal = 2,
        Rotate180 = 3,
        FlipVertical = 4,
        Transpose = 5,
        Rotate90 = 6,
        Transverse = 7,
        Rotate270 = 8,
    }

    // Reads a picture's EXIF orientation (through SkiaSharp's codec).
    public class ExifInterface : Java.Lang.Object
    {
        public const string TagOrientation = "Orientation";
        readonly int orientation;

        public ExifInterface(string filename)
        {
            using (var codec = SkiaSharp.SKCodec.Create(filename) ?? throw new System.IO.IOException("Cannot read " + filename))
                orientation = (int)codec.EncodedOrigin;
        }

        public int GetAttributeInt(string tag, int defaultValue) => tag == TagOrientation && orientation > 0 ? orientation : defaultValue;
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
