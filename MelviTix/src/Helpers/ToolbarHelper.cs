using Android.Graphics;
using Android.Graphics.Drawables;

namespace MelviTix.Helpers
{
    public static class ToolbarHelper
    {
        /// <summary>
        /// A plain background of the colour, for an action bar.
        /// </summary>
        public static Drawable ChangeColor(Color color) => new ColorDrawable(color);
    }
}
