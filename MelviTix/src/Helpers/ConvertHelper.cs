/*
 * Converts between pixels and density-independent pixels with the given context's display density.
 */
using Android.Content;

namespace MelviTix.Helpers
{
    public static class ConvertHelper
    {
        public static float convertPixelsToDp(float px, Context context)
        {
            return px / context.Resources.DisplayMetrics.Density;
        }

        public static int convertDpToPixels(float dp, Context context)
        {
            // Adding 0.5 rounds to the nearest pixel: 10 dp at density 2.625 gives 26.25 + 0.5, so
            // 26.
            return (int)(dp * context.Resources.DisplayMetrics.Density + 0.5f);
        }
    }
}
