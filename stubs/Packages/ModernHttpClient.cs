// Stand-in for ModernHttpClient (modernhttpclient, Android): NativeMessageHandler sends through .NET's HttpClientHandler.
using System.Net.Http;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
        public NativeMessageHandler() { }
    }

    public partial class Resource
    {
        public partial class String
        {
            public static int library_name;
        }
    }
}
