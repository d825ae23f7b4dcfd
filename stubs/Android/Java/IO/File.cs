// Stand-in for Mono.Android's java.io.File, java.util.Locale and java.net (a path, the device locale).
using System.Globalization;

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        /// <summary>
        /// A null pathname is accepted here, unlike java.io.File, which throws
        /// NullPointerException.
        /// </summary>
        public File(string pathname)
        {
            Path = pathname;
        }

        public string Path { get; }
        public string AbsolutePath => System.IO.Path.GetFullPath(Path);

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
