/*
 * Tells whether the running device's API level is Lollipop (21) or higher.
 */
using Android.OS;

namespace MelviTix.Helpers
{
    public static class SdkUtils
    {
        public static bool HasLollipop() => Build.VERSION.SdkInt >= BuildVersionCodes.Lollipop;
    }
}
