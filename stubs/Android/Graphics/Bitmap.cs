// Stand-in for Android's android.graphics Bitmap, Matrix, BitmapFactory and Color: decoding, scaling, turning and compressing hand on to SkiaSharp.
using System;
using System.IO;
using System.Linq;
using Android.Content.Res;
using SkiaSharp;

namespace Android.Graphics
{
    public sealed partial class Bitmap
    {
        SKBitmap image;

        internal Bitmap(SKBitmap image)
        {
            this.image = image ?? throw new ArgumentNullException(nameof(image));
        }

        internal SKBitmap Image => image ?? throw new Java.Lang.RuntimeException("Canvas: trying to use a recycled bitmap " + this);
        public int Width => Image.Width;
        public int Height => Image.Height;
        public bool IsRecycled => image == null;

        public static Bitmap CreateBitmap(int width, int height, Config config) => new Bitmap(new SKBitmap(width, height));

        public static Bitmap CreateBitmap(int[] colors, int width, int height, Config config)
        {
            var bitmap = CreateBitmap(width, height, config);
            bitmap.SetPixels(colors, 0, width, 0, 0, width, height);
            return bitmap;
        }

        // The part x, y, width, height of the source, turned by the matrix's rotation (a multiple of 90 degrees).
        public static Bitmap CreateBitmap(Bitmap source, int x, int y, int width, int height, Matrix m, bool filter)
        {
            var turns = ((int)Math.Round((m?.Degrees ?? 0) / 90) % 4 + 4) % 4;
            var result = turns % 2 == 0 ? new SKBitmap(width, height) : new SKBitmap(height, width);
            using (var canvas = new SKCanvas(result))
            {
                canvas.Translate(result.Width / 2f, result.Height / 2f);
                canvas.RotateDegrees(turns * 90);
                canvas.DrawBitmap(source.Image, new SKRect(x, y, x + width, y + height), new SKRect(-width / 2f, -height / 2f, width / 2f, height / 2f));
            }
            return new Bitmap(result);
        }

        public static Bitmap CreateScaledBitmap(Bitmap src, int dstWidth, int dstHeight, bool filter)
            => new Bitmap(src.Image.Resize(new SKImageInfo(dstWidth, dstHeight), filter ? SKFilterQuality.Medium : SKFilterQuality.None));

        public void GetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            for (var r = 0; r < height; r++)
                for (var c = 0; c < width; c++)
                    pixels[offset + r * stride + c] = (int)(uint)Image.GetPixel(x + c, y + r);
        }

        public void SetPixels(int[] pixels, int offset, int stride, int x, int y, int width, int height)
        {
            for (var r = 0; r < height; r++)
                for (var c = 0; c < width; c++)
                    Image.SetPixel(x + c, y + r, (uint)pixels[offset + r * stride + c]);
        }

        public bool Compress(CompressFormat format, int quality, Stream stream)
        {
            using (var data = SKImage.FromBitmap(Image).Encode(format.Format, quality))
            {
                if (data == null)
                    return false;
                data.SaveTo(stream);
                return true;
            }
        }

        public void Recycle()
        {
            image?.Dispose();
            image = null;
        }

        protected override void Dispose(bool disposing)
        {
            Recycle();
            base.Dispose(disposing);
        }

        public sealed class Config : Java.Lang.Object
        {
            public static Config Argb8888 { get; } = new Config();
        }

        public sealed class CompressFormat : Java.Lang.Object
        {
            CompressFormat(SKEncodedImageFormat format)
            {
                Format = format;
            }

            internal SKEncodedImageFormat Format { get; }
            public static CompressFormat Jpeg { get; } = new CompressFormat(SKEncodedImageFormat.Jpeg);
            public static CompressFormat Png { get; } = new CompressFormat(SKEncodedImageFormat.Png);
            public static CompressFormat Webp { get; } = new CompressFormat(SKEncodedImageFormat.Webp);
        }
    }

    public class Matrix : Java.Lang.Object
    {
        internal float Degrees;

        public bool PostRotate(float degrees)
        {
            Degrees += degrees;
            return true;
        }
    }

    public class BitmapFactory : Java.Lang.Object
    {
        public static Bitmap DecodeByteArray(byte[] data, int offset, int length) => Decode(SKData.CreateCopy(data.AsSpan(offset, length)), null);
        public static Bitmap DecodeFile(string pathName) => DecodeFile(pathName, null);
        public static Bitmap DecodeFile(string pathName, Options opts) => File.Exists(pathName) ? Decode(SKData.Create(pathName), opts) : null;
        public static Bitmap DecodeStream(Stream stream) => Decode(SKData.Create(stream), null);

        // A drawable's image file, Resources/drawable*/NAME.*; none when the stand-in has no such file.
        public static Bitmap DecodeResource(Resources res, int id)
        {
            var name = res.Name(id)?.Split('/')[1];
            var dir = Path.Combine(Resources.Root, "Resources");
            var file = name == null || !Directory.Exists(dir) ? null : Directory.GetDirectories(dir, "drawable*").Concat(Directory.GetDirectories(dir, "mipmap*"))
                .SelectMany(Directory.GetFiles).FirstOrDefault(f => Path.GetFileNameWithoutExtension(f) == name);
            return file == null ? null : DecodeFile(file);
        }

        static Bitmap Decode(SKData data, Options opts)
        {
            using (data)
            using (var codec = data == null ? null : SKCodec.Create(data))
            {
                if (codec == null)
                    return null;
                if (opts != null)
                {
                    opts.OutWidth = codec.Info.Width;
                    opts.OutHeight = codec.Info.Height;
                    if (opts.InJustDecodeBounds)
                        return null;
                }
                var bitmap = SKBitmap.Decode(codec);
                var sample = Math.Max(1, opts?.InSampleSize ?? 1);
                if (bitmap == null || sample == 1)
                    return bitmap == null ? null : new Bitmap(bitmap);
                using (bitmap)
                    return new Bitmap(bitmap.Resize(new SKImageInfo(Math.Max(1, bitmap.Width / sample), Math.Max(1, bitmap.Height / sample)), SKFilterQuality.Medium));
            }
        }

        public class Options : Java.Lang.Object
        {
            public bool InJustDecodeBounds { get; set; }
            public int InSampleSize { get; set; }
            public int OutWidth { get; set; }
            public int OutHeight { get; set; }
        }
    }

    public struct Color
    {
        readonly uint argb;

        public Color(int argb)
        {
            this.argb = (uint)argb;
        }

        public Color(int r, int g, int b) : this(r, g, b, 255)
        {
        }

        public Color(int r, int g, int b, int a)
        {
            argb = (uint)(a << 24 | (r & 255) << 16 | (g & 255) << 8 | b & 255);
        }

        public byte A => (byte)(argb >> 24);
        public byte R => (byte)(argb >> 16);
        public byte G => (byte)(argb >> 8);
        public byte B => (byte)argb;

        public static Color Black => new Color(unchecked((int)0xFF000000));
        public static Color Blue => new Color(unchecked((int)0xFF0000FF));
        public static Color Transparent => new Color(0);
        public static Color White => new Color(unchecked((int)0xFFFFFFFF));

        public int ToArgb() => (int)argb;

        public static implicit operator int(Color c) => c.ToArgb();

        public static Color ParseColor(string colorString)
        {
            var s = colorString?.Trim() ?? "";
            if (s.StartsWith("#") && (s.Length == 7 || s.Length == 9) && uint.TryParse(s.Substring(1), System.Globalization.NumberStyles.HexNumber, null, out var v))
                return new Color((int)(s.Length == 7 ? v | 0xFF000000 : v));
            switch (s.ToLowerInvariant())
            {
                case "black": return Black;
                case "blue": return Blue;
                case "white": return White;
                case "red": return new Color(255, 0, 0);
                case "green": return new Color(0, 255, 0);
                case "gray": case "grey": return new Color(136, 136, 136);
                case "yellow": return new Color(255, 255, 0);
                case "transparent": return Transparent;
            }
            throw new ArgumentException("Unknown color");
        }

        public override string ToString() => $"#{argb:X8}";
    }
}
