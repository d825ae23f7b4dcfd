// Stand-in for Xamarin.Media (the Xamarin.Mobile MediaPicker) and Plugin.CurrentActivity: the camera is an outside screen
// that saves the photo where the request asks; the current activity is a plain holder.
using System;
using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Content;

namespace Xamarin.Media
{
    public class StoreCameraMediaOptions
    {
        public string Name { get; set; }
        public string Directory { get; set; }
    }

    public sealed class MediaFile : IDisposable
    {
        internal MediaFile(string path)
        {
            Path = path;
        }

        public string Path { get; }

        public Stream GetStream() => File.OpenRead(Path);

        public void Dispose()
        {
        }
    }

    public class MediaPicker
    {
        public MediaPicker(Context context)
        {
        }

        public bool IsCameraAvailable => true;

        // The photo is saved as Pictures/DIRECTORY/NAME in external storage.
        public Intent GetTakePhotoUI(StoreCameraMediaOptions options)
            => new Intent("android.media.action.IMAGE_CAPTURE").PutExtra("path", System.IO.Path.Combine(
                Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath, options.Directory ?? "", options.Name ?? DateTime.Now.Ticks + ".jpg"));
    }

    public static class MediaFileExtensions
    {
        public static Task<MediaFile> GetMediaFileExtraAsync(this Intent self, Context context)
        {
            if (self == null)
                throw new ArgumentNullException(nameof(self));
            if (context == null)
                throw new ArgumentNullException(nameof(context));
            var path = self.GetStringExtra("path") ?? throw new ArgumentException("Intent was not results from MediaPicker", nameof(self));
            return Task.FromResult(new MediaFile(path));
        }
    }
}

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
    }

    public static class CrossCurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CurrentActivity();

        sealed class CurrentActivity : ICurrentActivity
        {
            public Activity Activity { get; set; }
        }
    }
}
