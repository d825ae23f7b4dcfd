// Stand-in for Android's android.graphics Typeface, Bitmap and the drawables (Mono.Android binding); draws nothing.
using System;
using Android.Runtime;

namespace Android.Graphics
{
    [Register("android/graphics/Typeface", DoNotGenerateAcw = true)]
    public class Typeface : Java.Lang.Object
    {
        protected Typeface(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }

        Typeface(string family)
        {
            Family = family;
        }

        public string Family { get; }

        public static Typeface Default { get; } = new Typeface("sans-serif");

        /// <summary>
        /// The style is dropped and the typeface keeps only the family name, where Android also
        /// applies bold or italic.
        /// </summary>
        public static Typeface Create(string familyName, TypefaceStyle style) => new Typeface(familyName);
    }

    public enum TypefaceStyle
    {
        Normal = 0,
        Bold = 1,
        Italic = 2,
        BoldItalic = 3,
    }

    [Register("android/graphics/Bitmap", DoNotGenerateAcw = true)]
    public sealed partial class Bitmap : Java.Lang.Object
    {
        internal Bitmap(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }
}

namespace Android.Graphics.Drawables
{
    [Register("android/graphics/drawable/Drawable", DoNotGenerateAcw = true)]
    public abstract class Drawable : Java.Lang.Object
    {
        protected Drawable()
        {
        }

        protected Drawable(IntPtr javaReference, JniHandleOwnership transfer) : base(javaReference, transfer)
        {
        }
    }

    public class BitmapDrawable : Drawable
    {
        public BitmapDrawable(Bitmap bitmap)
        {
            Bitmap = bitmap;
        }

        public BitmapDrawable(Android.Content.Res.Resources res, Bitmap bitmap) : this(bitmap)
        {
        }

        public Bitmap Bitmap { get; }
    }

    public class ColorDrawable : Drawable
    {
        public ColorDrawable(Color color)
        {
            Color = color;
        }

        public Color Color { get; set; }
    }
}
