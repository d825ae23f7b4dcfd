/*
 * Gives the SignalR client a native HTTP handler that sends the bearer token as a cookie.
 */
using System.Net.Http;
using MelviTix;
using Microsoft.AspNet.SignalR.Client.Http;

namespace MelviTix.SignalR
{
    public class ModernHttpClientSignalR : DefaultHttpClient
    {
        protected override HttpMessageHandler CreateHandler()
        {
            return new NativeCookieMessageHandler() { UseCookies = false };
        }
    }
}
