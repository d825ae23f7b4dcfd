// Stand-in for Fusillade: NetCache's handlers pass through to the HttpMessageHandler registered with Splat (or an HttpClientHandler) and outlive the HttpClients that dispose them.
using System.Net.Http;
using Splat;

namespace Fusillade
{
    public static class NetCache
    {
        static NetCache()
        {
            var inner = Locator.Current.GetService<HttpMessageHandler>() ?? new HttpClientHandler();
            UserInitiated = new SharedHandler(inner);
            Background = new SharedHandler(inner);
        }

        public static HttpMessageHandler UserInitiated { get; set; }

        public static HttpMessageHandler Background { get; set; }

        class SharedHandler : DelegatingHandler
        {
            public SharedHandler(HttpMessageHandler inner) : base(inner) { }

            // Every caller disposes its HttpClient, and with it this handler: stay usable.
            protected override void Dispose(bool disposing) { }
        }
    }
}
