// Stand-in for Android's android.net Uri and ConnectivityManager.
namespace Android.Net
{
    public abstract class Uri : Java.Lang.Object
    {
        public static Uri Parse(string uriString) => new StringUri(uriString);

        public abstract string Scheme { get; }
        public abstract string Path { get; }

        sealed class StringUri : Uri
        {
            readonly string text;

            public StringUri(string text)
            {
                this.text = text;
            }

            public override string Scheme => text.Contains(':') ? text.Substring(0, text.IndexOf(':')) : null;
            public override string Path => System.Uri.TryCreate(text, System.UriKind.Absolute, out var u) ? System.Uri.UnescapeDataString(u.AbsolutePath) : text;
            public override string ToString() => text;
        }
    }

    public class ConnectivityManager : Java.Lang.Object
    {
        public const string ConnectivityAction = "android.net.conn.CONNECTIVITY_CHANGE";
        public const string ExtraNoConnectivity = "noConnectivity";
    }
}
