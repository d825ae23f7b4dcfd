using Android.Graphics;

namespace MelviTix.Models
{
    /// <summary>
    /// What ImageHelper's load and resize calls give back.
    /// </summary>
    public class ImageModel
    {
        public Bitmap Bitmap { get; set; }
    }
}
