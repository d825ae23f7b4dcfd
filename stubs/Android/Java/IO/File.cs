// Stand-in for Mono.Android's java.io.File, java.util.Locale and java.net (a path, the device locale).
using System.Globalization;
using System.IO;

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string pathname)
        {
            Path = pathname;
        }

        public File(File parent, string child) : this(System.IO.Path.Combine(parent.Path, child))
        {
        }

        public string Path { get; }
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);
        public string Name => System.IO.Path.GetFileName(Path);
        public bool Exists() => System.IO.File.Exists(Path) || Directory.Exists(Path);
        public bool Mkdirs() => !Exists() && Directory.CreateDirectory(Path).Exists;
        public bool Delete()
        {
            var had = System.IO.File.Exists(Path);
            System.IO.File.Delete(Path);
            return had;
        }

        public override string ToString() => Path;
    }
}

namespace Java.Util
{
    public sealed class Locale : Java.Lang.Object
    {
        Locale(CultureInfo culture)
        {
            Language = culture.TwoLetterISOLanguageName == "iv" ? "en" : culture.TwoLetterISOLanguageName;
        }

        public static Locale Default => new Locale(CultureInfo.CurrentCulture);
        public string Language { get; }
    }
}

namespace Java.Net
{
    public sealed class URL : Java.Lang.Object
    {
    }
}
