// Stand-in for ModernHttpClient (modernhttpclient, Android): NativeMessageHandler sends through .NET's HttpClientHandler; with the
// device's network off (Plugin.Connectivity stand-in) a request fails as OkHttp's does.
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Connectivity;

namespace ModernHttpClient
{
    public class NativeMessageHandler : HttpClientHandler
    {
        public NativeMessageHandler() { }

        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var online = ConnectivityImplementation.Online;
            if (!ConnectivityImplementation.Connected)
                throw new HttpRequestException("Unable to resolve host \"" + request.RequestUri?.Host + "\": no network");
            using (var cts = CancellationTokenSource.CreateLinkedTokenSource(cancellationToken, online))
                try
                {
                    return await base.SendAsync(request, cts.Token).ConfigureAwait(false);
                }
                catch (OperationCanceledException) when (online.IsCancellationRequested && !cancellationToken.IsCancellationRequested)
                {
                    throw new HttpRequestException("Connection reset: the network is gone");
                }
        }
    }

    public partial class Resource
    {
        public partial class String
        {
            /// <summary>
            /// Left at 0, where a library's generated Xamarin.Android Resource class holds a
            /// resource id in this field.
            /// </summary>
            public static int library_name;
        }
    }
}
