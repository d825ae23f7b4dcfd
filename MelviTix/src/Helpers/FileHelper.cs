using System.IO;
using Android.App;

namespace MelviTix.Helpers
{
    public static class FileHelper
    {
        /// <summary>
        /// Writes the bytes under the address's file name, in the pictures folder for the gallery or
        /// else in the app's files folder, and gives the file's absolute path.
        /// </summary>
        public static string SaveFile(byte[] bytes, string fileUrl, bool toGallery)
        {
            var folder = toGallery
                ? Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryPictures).AbsolutePath
                : Application.Context.FilesDir.AbsolutePath;
            Directory.CreateDirectory(folder);
            var path = Path.Combine(folder, Path.GetFileName(fileUrl));
            File.WriteAllBytes(path, bytes);
            return path;
        }
    }
}
