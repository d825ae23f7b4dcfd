// Stand-in for Plugin.Connectivity (Xam.Plugin.Connectivity): connected while ConnectivityImplementation.Connected is set; reachability by a real TCP connect.
using System;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using Plugin.Connectivity.Abstractions;

namespace Plugin.Connectivity.Abstractions
{
    /// <summary>
    /// Only IsConnected and IsRemoteReachable are declared; the real plugin's interface also has a
    /// ConnectivityChanged event and connection-type members, so changing Connected here raises no
    /// event.
    /// </summary>
    public interface IConnectivity
    {
        bool IsConnected { get; }
        Task<bool> IsRemoteReachable(string host, int port = 80, int msTimeout = 5000);
    }
}

namespace Plugin.Connectivity
{
    public static class CrossConnectivity
    {
        static readonly Lazy<IConnectivity> implementation = new Lazy<IConnectivity>(() => new ConnectivityImplementation());
        public static IConnectivity Current => implementation.Value;
    }

    public class ConnectivityImplementation : IConnectivity
    {
        /// <summary>
        /// Starts true, where the real plugin asks Android's ConnectivityManager.
        /// </summary>
        static volatile bool connected = true;
        static CancellationTokenSource online = new CancellationTokenSource();

        // This machine's network state; a test (or the host's connectivity broadcast) turns it off and on. Turned off, it breaks
        // the requests under way (NativeMessageHandler).
        public static bool Connected
        {
            get => connected;
            set
            {
                connected = value;
                if (!value)
                    Interlocked.Exchange(ref online, new CancellationTokenSource()).Cancel();
            }
        }

        internal static CancellationToken Online => online.Token;

        public bool IsConnected => Connected;

        public async Task<bool> IsRemoteReachable(string host, int port = 80, int msTimeout = 5000)
        {
            if (string.IsNullOrEmpty(host))
                throw new ArgumentNullException(nameof(host));
            if (!IsConnected)
                return false;
            foreach (var prefix in new[] { "http://www.", "http://", "https://www.", "https://" })
                if (host.StartsWith(prefix, StringComparison.OrdinalIgnoreCase)) { host = host.Substring(prefix.Length); break; }
            host = host.TrimEnd('/');
            try
            {
                using (var cts = new CancellationTokenSource(msTimeout))
                using (var client = new TcpClient())
                {
                    await client.ConnectAsync(host, port, cts.Token).ConfigureAwait(false);
                    return true;
                }
            }
            catch
            {
                return false;
            }
        }
    }
}
