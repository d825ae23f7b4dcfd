/*
 * Reads screen size in dp and prepares bitmaps. A file is decoded at a reduced size and then
 * rotated upright, and a bitmap can be scaled to fit a box or encoded as WebP bytes.
 */
using System;
using System.IO;
using Android.App;
using Android.Graphics;
using Android.Media;
using MelviTix.Models;

namespace MelviTix.Helpers
{
    public static class ImageHelper
    {
        public static float GetScreenWidthDp()
        {
            var metrics = Application.Context.Resources.DisplayMetrics;
            // Width in dp: 1080 pixels at density 2.625 gives about 411.
            return metrics.WidthPixels / metrics.Density;
        }

        public static float GetScreenHeightDp()
        {
            var metrics = Application.Context.Resources.DisplayMetrics;
            return metrics.HeightPixels / metrics.Density;
        }

        /// <summary>
        /// Decodes the file at no less than width x height (by a power-of-two sample size) and turns
        /// it upright as its EXIF orientation says.
        /// </summary>
        public static ImageModel LoadAndResizeBitmap(string filePath, int width, int height)
        {
            // The first decode reads only the dimensions into OutWidth and OutHeight, without
            // loading pixels.
            var options = new BitmapFactory.Options { InJustDecodeBounds = true };
            BitmapFactory.DecodeFile(filePath, options);
            var sample = 1;
            // The sample doubles while the halved size still covers the target. A 4000x3000 file
            // with target 1000x750 gives 2, then 4 (1000x750), and stops at 8 because 500 < 1000.
            while (options.OutWidth / (sample * 2) >= width && options.OutHeight / (sample * 2) >= height)
            {
                sample *= 2;
            }
            options.InSampleSize = sample;
            options.InJustDecodeBounds = false;
            var bitmap = BitmapFactory.DecodeFile(filePath, options);

            var orientation = (Orientation)new ExifInterface(filePath).GetAttributeInt(ExifInterface.TagOrientation, (int)Orientation.Normal);
            // Orientations other than the three rotations, including a missing tag, leave the
            // image as decoded.
            var degrees = orientation == Orientation.Rotate90 ? 90 : orientation == Orientation.Rotate180 ? 180 : orientation == Orientation.Rotate270 ? 270 : 0;
            if (degrees != 0)
            {
                var matrix = new Matrix();
                matrix.PostRotate(degrees);
                var upright = Bitmap.CreateBitmap(bitmap, 0, 0, bitmap.Width, bitmap.Height, matrix, true);
                // The unrotated bitmap is recycled because only the upright copy is returned.
                bitmap.Recycle();
                bitmap = upright;
            }
            return new ImageModel { Bitmap = bitmap };
        }

        /// <summary>
        /// A copy scaled to fit in width x height, keeping its proportions.
        /// </summary>
        public static ImageModel ResizeBitmap(Bitmap bitmap, int width, int height)
        {
            // The smaller ratio makes both sides fit: 400x200 into 100x100 gives min(0.25, 0.5) =
            // 0.25, so 100x50.
            var scale = Math.Min((float)width / bitmap.Width, (float)height / bitmap.Height);
            // Math.Max keeps each side at least one pixel when scaling would round it to zero.
            var resized = Bitmap.CreateScaledBitmap(bitmap, Math.Max(1, (int)Math.Round(bitmap.Width * scale)),
                Math.Max(1, (int)Math.Round(bitmap.Height * scale)), true);
            return new ImageModel { Bitmap = resized };
        }

        /// <summary>
        /// The bitmap as WebP, the format the avatars are uploaded in.
        /// </summary>
        public static byte[] BitmapToByteArray(Bitmap bitmap)
        {
            using (var stream = new MemoryStream())
            {
                // Quality 90 is passed to WebP, and the stream is read back as the whole byte
                // array.
                bitmap.Compress(Bitmap.CompressFormat.Webp, 90, stream);
                return stream.ToArray();
            }
        }
    }
}
