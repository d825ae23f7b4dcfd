// Stand-in for Mindscape.Raygun4Net (Xamarin.Android): RaygunClient keeps each report it is sent, never sends it anywhere and never throws.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using Mindscape.Raygun4Net.Messages;

namespace Mindscape.Raygun4Net
{
    public class RaygunClient
    {
        /// <summary>
        /// The API key is dropped, where the real client keeps it to post reports to Raygun's
        /// service.
        /// </summary>
        public RaygunClient(string apiKey) { }

        public readonly ConcurrentQueue<(Exception Exception, IList<string> Tags)> Sent = new ConcurrentQueue<(Exception, IList<string>)>();

        public RaygunIdentifierMessage UserInfo { get; set; }

        public string ApplicationVersion { get; set; }

        public void SendInBackground(Exception exception) => SendInBackground(exception, null);

        public void SendInBackground(Exception exception, IList<string> tags) => Sent.Enqueue((exception, tags));
    }
}

namespace Mindscape.Raygun4Net.Messages
{
    public class RaygunIdentifierMessage
    {
        public RaygunIdentifierMessage(string identifier) { Identifier = identifier; }
        public string Identifier { get; set; }
        public bool IsAnonymous { get; set; }
        public string FirstName { get; set; }
    }
}

namespace Mindscape.Raygun4Net.Xamarin.Android
{
    public partial class Resource
    {
        public partial class String
        {
            public static int library_name;
        }
    }
}
