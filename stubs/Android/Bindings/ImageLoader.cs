// Stand-in for the Universal Image Loader binding (Com.Nostra13.Universalimageloader): loads images from the network,
// files or its disk cache in the device folder, decodes them with the Bitmap stand-in and sets them on image views.
using System;
using System.Collections.Generic;
using System.IO;
using System.Net.Http;
using System.Threading.Tasks;
using Android.Content;
using Android.Graphics;
using Android.Host;
using Android.Widget;
using Com.Nostra13.Universalimageloader.Cache.Disc;
using Com.Nostra13.Universalimageloader.Core.Assist;
using Com.Nostra13.Universalimageloader.Core.Display;
using Com.Nostra13.Universalimageloader.Core.Imageaware;

namespace Com.Nostra13.Universalimageloader.Core
{
    public class ImageLoader : Java.Lang.Object
    {
        static readonly HttpClient http = new HttpClient();
        readonly Dictionary<string, Bitmap> memory = new Dictionary<string, Bitmap>();
        ImageLoaderConfiguration configuration;

        public static ImageLoader Instance { get; } = new ImageLoader();

        public virtual IDiskCache DiskCache => Configuration.DiskCache;

        /// <summary>
        /// The Universal Image Loader throws IllegalStateException when it is not initialised. This
        /// stub throws the wider RuntimeException, so a catch for IllegalStateException will not
        /// see it.
        /// </summary>
        ImageLoaderConfiguration Configuration => configuration ?? throw new Java.Lang.RuntimeException("ImageLoader must be init with configuration before using");

        public virtual void Init(ImageLoaderConfiguration configuration) => this.configuration ??= configuration;

        // A new start of the app process begins with an empty memory cache.
        internal void Reset()
        {
            lock (memory)
                memory.Clear();
        }

        public virtual void DisplayImage(string uri, ImageView imageView)
        {
            var options = Configuration.Options;
            if (string.IsNullOrEmpty(uri))
            {
                Set(imageView, options.ForEmptyUri);
                return;
            }
            Set(imageView, options.OnLoading);
            // Unlike the library, a new request for the same view does not cancel an earlier one.
            // A slower earlier load can therefore replace the image set by a later one.
            Task.Run(() =>
            {
                Bitmap bitmap;
                try { bitmap = Load(uri, options); }
                catch (Exception) { bitmap = null; }
                Device.Post(() =>
                {
                    if (bitmap == null)
                        Set(imageView, options.OnFail);
                    else if (options.Displayer != null)
                        options.Displayer.Display(bitmap, new ImageViewAware(imageView), LoadedFrom.Network);
                    else
                        imageView.SetImageBitmap(bitmap);
                });
            });
        }

        public virtual Bitmap LoadImageSync(string uri)
        {
            try { return Load(uri, Configuration.Options); }
            catch (Exception) { return null; }
        }

        static void Set(ImageView view, int resId)
        {
            if (resId != 0)
                view.SetImageResource(resId);
        }

        // From memory, then the disk cache, then the network or the file the address names.
        Bitmap Load(string uri, DisplayImageOptions options)
        {
            lock (memory)
                if (options.InMemory && memory.TryGetValue(uri, out var known) && !known.IsRecycled)
                    return known;
            var cached = DiskCache.Get(uri);
            byte[] data;
            if (cached != null)
                data = File.ReadAllBytes(cached.Path);
            else if (uri.StartsWith("http://") || uri.StartsWith("https://"))
                data = http.GetByteArrayAsync(uri).GetAwaiter().GetResult();
            else
                data = File.ReadAllBytes(Android.Net.Uri.Parse(uri).Path);
            // The whole image is decoded at full size. The library by default samples it down to
            // fit the target view.
            var bitmap = BitmapFactory.DecodeByteArray(data, 0, data.Length);
            if (bitmap == null)
                return null;
            if (options.OnDisk && cached == null)
                DiskCache.Save(uri, data);
            if (options.InMemory)
                lock (memory)
                    memory[uri] = bitmap;
            return bitmap;
        }
    }

    public sealed class DisplayImageOptions : Java.Lang.Object
    {
        internal int ForEmptyUri, OnFail, OnLoading;
        internal bool InMemory, OnDisk;
        internal IBitmapDisplayer Displayer;

        DisplayImageOptions()
        {
        }

        public class Builder : Java.Lang.Object
        {
            readonly DisplayImageOptions o = new DisplayImageOptions();

            public Builder ShowImageForEmptyUri(int imageRes) { o.ForEmptyUri = imageRes; return this; }
            public Builder ShowImageOnFail(int imageRes) { o.OnFail = imageRes; return this; }
            public Builder ShowImageOnLoading(int imageRes) { o.OnLoading = imageRes; return this; }
            public Builder CacheInMemory(bool cacheInMemory) { o.InMemory = cacheInMemory; return this; }
            public Builder CacheOnDisk(bool cacheOnDisk) { o.OnDisk = cacheOnDisk; return this; }
            /// <summary>
            /// The flag is ignored, so EXIF rotation is never applied.
            /// </summary>
            public Builder ConsiderExifParams(bool considerExifParams) => this;
            public Builder Displayer(IBitmapDisplayer displayer) { o.Displayer = displayer; return this; }
            public DisplayImageOptions Build() => (DisplayImageOptions)o.MemberwiseClone();
        }
    }

    public sealed class ImageLoaderConfiguration : Java.Lang.Object
    {
        internal DisplayImageOptions Options = new DisplayImageOptions.Builder().Build();
        internal IDiskCache DiskCache = new FolderDiskCache();

        ImageLoaderConfiguration()
        {
        }

        public class Builder : Java.Lang.Object
        {
            readonly ImageLoaderConfiguration c = new ImageLoaderConfiguration();

            public Builder(Context context)
            {
            }

            public Builder DefaultDisplayImageOptions(DisplayImageOptions defaultDisplayImageOptions)
            {
                c.Options = defaultDisplayImageOptions;
                return this;
            }

            public ImageLoaderConfiguration Build() => c;
        }
    }

    // The disk cache: one file per address in the device's cache folder, named by the address's Java hash code as the library names them.
    sealed class FolderDiskCache : Java.Lang.Object, IDiskCache
    {
        static string FileName(string uri)
        {
            var h = 0;
            foreach (var ch in uri)
                h = unchecked(31 * h + ch);
            return Path.Combine(Device.Dir("cache/uil-images"), h.ToString());
        }

        public Java.IO.File Get(string imageUri) => File.Exists(FileName(imageUri)) ? new Java.IO.File(FileName(imageUri)) : null;

        // Written aside and then renamed, as the library does, so a reader never meets half a file.
        public bool Save(string imageUri, byte[] data)
        {
            lock (this)
            {
                File.WriteAllBytes(FileName(imageUri) + ".tmp", data);
                File.Move(FileName(imageUri) + ".tmp", FileName(imageUri), true);
            }
            return true;
        }
    }
}

namespace Com.Nostra13.Universalimageloader.Cache.Disc
{
    public interface IDiskCache : Android.Runtime.IJavaObject
    {
        Java.IO.File Get(string imageUri);
        bool Save(string imageUri, byte[] data);
    }
}

namespace Com.Nostra13.Universalimageloader.Utils
{
    public sealed class DiskCacheUtils : Java.Lang.Object
    {
        public static Java.IO.File FindInCache(string imageUri, IDiskCache diskCache) => diskCache.Get(imageUri);
    }
}

namespace Com.Nostra13.Universalimageloader.Core.Assist
{
    public sealed class LoadedFrom : Java.Lang.Object
    {
        LoadedFrom()
        {
        }

        public static LoadedFrom Network { get; } = new LoadedFrom();
    }
}

namespace Com.Nostra13.Universalimageloader.Core.Imageaware
{
    public interface IImageAware : Android.Runtime.IJavaObject
    {
        Android.Views.View WrappedView { get; }
        bool SetImageBitmap(Bitmap bitmap);
    }

    public class ImageViewAware : Java.Lang.Object, IImageAware
    {
        readonly ImageView view;

        public ImageViewAware(ImageView imageView)
        {
            view = imageView;
        }

        public Android.Views.View WrappedView => view;

        public bool SetImageBitmap(Bitmap bitmap)
        {
            view.SetImageBitmap(bitmap);
            return true;
        }
    }
}

namespace Com.Nostra13.Universalimageloader.Core.Display
{
    public interface IBitmapDisplayer : Android.Runtime.IJavaObject
    {
        void Display(Bitmap bitmap, IImageAware imageAware, LoadedFrom loadedFrom);
    }

    public class FadeInBitmapDisplayer : Java.Lang.Object, IBitmapDisplayer
    {
        public FadeInBitmapDisplayer(int durationMillis)
        {
        }

        /// <summary>
        /// The duration is ignored and the bitmap is set at once, with no fade.
        /// </summary>
        public virtual void Display(Bitmap bitmap, IImageAware imageAware, LoadedFrom loadedFrom) => imageAware.SetImageBitmap(bitmap);
    }

    public class RoundedBitmapDisplayer : Java.Lang.Object, IBitmapDisplayer
    {
        public RoundedBitmapDisplayer(int cornerRadiusPixels)
        {
        }

        /// <summary>
        /// The corner radius is ignored and the bitmap is set unrounded.
        /// </summary>
        public virtual void Display(Bitmap bitmap, IImageAware imageAware, LoadedFrom loadedFrom) => imageAware.SetImageBitmap(bitmap);
    }
}
