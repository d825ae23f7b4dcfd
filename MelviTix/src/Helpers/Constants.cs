using System;

namespace MelviTix.Helpers
{
    /// <summary>
    /// The app's addresses. The setting MELVITIX_SERVER (one base address) points them all at one
    /// server; without it they stay as named here.
    /// </summary>
    public static class Constants
    {
        static readonly string Server = Environment.GetEnvironmentVariable("MELVITIX_SERVER");

        public static readonly string AuthServer = At("https://authserver.example/");
        public static readonly string ResourceServer = At("https://resourceserver.example/");
        public static readonly string ResourcesServer = At("https://resources.example/");
        // The SignalR hub sits on the resource server (HubConnection adds "signalr").
        public static readonly string HubServer = ResourceServer;
        public static readonly string MelviTixWeb = At("https://web.example/");
        public static readonly string MelviTixWebPrivacy = MelviTixWeb + "privacy.aspx";

        static string At(string address)
        {
            return string.IsNullOrEmpty(Server) ? address : Server.TrimEnd('/') + "/";
        }
    }
}
