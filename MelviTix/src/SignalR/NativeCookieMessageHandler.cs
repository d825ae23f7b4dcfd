/*
 * Adds a "BearerToken" cookie holding MyApplication.AccessToken to each outgoing request. The
 * token is read at send time, so a renewed token applies to later requests.
 */
using System.Threading;
using System.Threading.Tasks;
using MelviTix;
using ModernHttpClient;

namespace MelviTix.SignalR
{
    public class NativeCookieMessageHandler : NativeMessageHandler
    {
        protected override Task<System.Net.Http.HttpResponseMessage> SendAsync(System.Net.Http.HttpRequestMessage request, CancellationToken cancellationToken)
        {
            request.Headers.Add("Cookie", string.Format("{0}={1}", "BearerToken", MyApplication.AccessToken));
            return base.SendAsync(request, cancellationToken);
        }
    }
}
