/*
 * An image-loader displayer that lets the base class draw the bitmap with rounded corners. It then
 * fades the target view in from transparent to opaque over DurationMillis, using a decelerating
 * curve.
 */
using System;
using Android.Annotation;
using Android.Graphics;
using Android.Views.Animations;
using Com.Nostra13.Universalimageloader.Core;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;
using Com.Nostra13.Universalimageloader.Core.Imageaware;
using Plugin.CurrentActivity;

namespace MelviTix.Controls
{
    public class FadeInRoundedBitmapDisplayer : RoundedBitmapDisplayer
    {
        internal int DurationMillis;

        public FadeInRoundedBitmapDisplayer(int durationMillis, int roundPixels) : base(roundPixels)
        {
            DurationMillis = durationMillis;
        }

        public override void Display(Bitmap bitmap, IImageAware imageAware, LoadedFrom loadedFrom)
        {
            base.Display(bitmap, imageAware, loadedFrom);
            // WrappedView is the loader's target view, so the fade runs on the same view that
            // received the rounded bitmap.
            Animate(imageAware.WrappedView, DurationMillis);
        }

        public static void Animate(Android.Views.View imageView, int durationMillis)
        {
            var fadeImage = new AlphaAnimation(0, 1)
            {
                Duration = durationMillis,
                Interpolator = new DecelerateInterpolator()
            };
            // The animation is started on the current activity's UI thread, since view animations
            // must be started there.
            CrossCurrentActivity.Current.Activity.RunOnUiThread(() => { imageView.StartAnimation(fadeImage); });
        }
    }
}
