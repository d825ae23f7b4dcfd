// Stand-in for Android's android.util: DisplayMetrics of the stand-in screen, AndroidException and Pair.
namespace Android.Util
{
    public class AndroidException : Java.Lang.Exception
    {
    }

    public class DisplayMetrics : Java.Lang.Object
    {
        public float Density { get; set; } = 2f;
        public float ScaledDensity { get; set; } = 2f;
        public int HeightPixels { get; set; } = 1280;
        public int WidthPixels { get; set; } = 720;
    }

    public class Pair : Java.Lang.Object
    {
        public Pair(Java.Lang.Object first, Java.Lang.Object second)
        {
        }
    }
}
