using System;
using Android.Content;
using Android.Graphics;

namespace MelviTix.Helpers
{
    public static class ImageBlur
    {
        /// <summary>
        /// A blurred copy: every pixel averaged with the radius pixels around it, across and then down.
        /// </summary>
        public static Bitmap CreateBlurredImage(Context context, Bitmap image, int radius)
        {
            int w = image.Width, h = image.Height;
            var pixels = new int[w * h];
            var across = new int[w * h];
            image.GetPixels(pixels, 0, w, 0, 0, w, h);
            Blur(pixels, across, w, h, radius, 1, w);
            Blur(across, pixels, h, w, radius, w, 1);
            return Bitmap.CreateBitmap(pixels, w, h, Bitmap.Config.Argb8888);
        }

        // Box average along each of `lines` lines of `length` pixels, `step` apart within a line and
        // `lineStep` apart between line starts; the edge pixels stand in beyond the edges.
        static void Blur(int[] src, int[] dst, int length, int lines, int radius, int step, int lineStep)
        {
            var n = 2 * radius + 1;
            var sum = new int[4];
            for (var line = 0; line < lines; line++)
            {
                var start = line * lineStep;
                int Pixel(int i) => src[start + Math.Clamp(i, 0, length - 1) * step];
                Array.Clear(sum);
                for (var i = -radius; i <= radius; i++) Add(sum, Pixel(i), 1);
                for (var i = 0; i < length; i++)
                {
                    dst[start + i * step] = sum[0] / n << 24 | sum[1] / n << 16 | sum[2] / n << 8 | sum[3] / n;
                    Add(sum, Pixel(i + radius + 1), 1);
                    Add(sum, Pixel(i - radius), -1);
                }
            }
        }

        static void Add(int[] sum, int argb, int sign)
        {
            for (var k = 0; k < 4; k++) sum[k] += sign * (argb >> (24 - 8 * k) & 0xFF);
        }
    }
}
