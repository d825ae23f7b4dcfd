// Stand-in for the app's server: its SignalR 2 hub (classic ASP.NET SignalR protocol over long polling), with each user's profile, contacts and rental items in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Channels;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace Server
{
    static class Hub
    {
        class Connection { public readonly Channel<JToken> Queue = Channel.CreateUnbounded<JToken>(); public int Cursor; public string User; }

        class UserData
        {
            public JObject Profile;
            public readonly List<JObject> Contacts = new List<JObject>(), RentalItems = new List<JObject>();

            // Upsert by the client's id; an older LastUpdated does not overwrite a newer one. Soft deletes are rows like any other.
            public bool Upsert(List<JObject> list, JObject item, string key)
            {
                var id = (string)item?[key];
                if (string.IsNullOrEmpty(id))
                    return false;
                lock (this)
                {
                    var i = list.FindIndex(x => (string)x[key] == id);
                    if (i < 0)
                        list.Add(item);
                    else if (Stamp(item) >= Stamp(list[i]))
                        list[i] = item;
                    else
                        return false;
                }
                return true;
            }

            public static DateTime Stamp(JObject o) =>
                DateTime.TryParse((string)o["LastUpdated"], CultureInfo.InvariantCulture, DateTimeStyles.AssumeUniversal | DateTimeStyles.AdjustToUniversal, out var t) ? t : DateTime.MinValue;
        }

        public static void Map(WebApplication app, Func<string, string> userOfToken)
        {
            // Entries leave only on abort, where real SignalR also drops a connection that has not
            // polled within DisconnectTimeout; here a closed client's connection keeps collecting
            // pushes.
            var connections = new ConcurrentDictionary<string, Connection>();
            var users = new ConcurrentDictionary<string, UserData>(StringComparer.OrdinalIgnoreCase);
            var stopping = app.Lifetime.ApplicationStopping;

            app.Map("/signalr/{op}", async (HttpContext c, string op) =>
            {
                var user = userOfToken(c.Request.Cookies["BearerToken"]);
                if (user == null)
                    return Results.StatusCode(401);
                var q = c.Request.Query;
                string token = q["connectionToken"];
                var action = op.ToLowerInvariant();
                if (action == "negotiate")
                {
                    var id = Guid.NewGuid().ToString();
                    return AppServer.Json(new
                    {
                        Url = "/signalr", ConnectionToken = id, ConnectionId = id, KeepAliveTimeout = (double?)null, DisconnectTimeout = 30.0,
                        ConnectionTimeout = 110.0, TryWebSockets = false, ProtocolVersion = (string)q["clientProtocol"], TransportConnectTimeout = 5.0, LongPollDelay = 0.0
                    });
                }
                if (token == null)
                    return Results.BadRequest();
                if (action == "abort")
                {
                    if (connections.TryRemove(token, out var gone))
                        gone.Queue.Writer.TryComplete();
                    return Results.Ok();
                }
                // Any connectionToken is accepted and an unknown one gets a fresh connection,
                // where real SignalR only takes the protected token its negotiate issued.
                var conn = connections.GetOrAdd(token, _ => new Connection());
                conn.User = user;
                switch (action)
                {
                    case "connect":
                        return (string)q["transport"] == "longPolling"
                            ? AppServer.Json(new { C = Interlocked.Increment(ref conn.Cursor).ToString(), S = 1, M = new JArray() })
                            : Results.BadRequest();
                    case "start":
                        return AppServer.Json(new { Response = "started" });
                    case "poll":
                    case "reconnect":
                        using (var cts = CancellationTokenSource.CreateLinkedTokenSource(c.RequestAborted, stopping))
                        {
                            cts.CancelAfter(TimeSpan.FromSeconds(110));
                            try { await conn.Queue.Reader.WaitToReadAsync(cts.Token); }
                            catch (OperationCanceledException) { }
                        }
                        if (c.RequestAborted.IsCancellationRequested)
                            return Results.Empty;
                        var messages = new JArray();
                        while (conn.Queue.Reader.TryRead(out var m))
                            messages.Add(m);
                        // C is only a counter: the messageId the client sends back is never read,
                        // so messages drained by a poll whose response is lost are not sent again,
                        // where real SignalR resumes from that cursor.
                        return AppServer.Json(new { C = Interlocked.Increment(ref conn.Cursor).ToString(), M = messages });
                    case "send":
                        var data = Parse((await AppServer.Form(c.Request))["data"]);
                        var others = connections.Values.Where(x => x != conn && string.Equals(x.User, user, StringComparison.OrdinalIgnoreCase)).ToList();
                        return AppServer.Json(Invoke(conn, others, users.GetOrAdd(user, _ => new UserData()), user, data));
                }
                return Results.NotFound();
            });
        }

        // Runs a hub method; list answers are returned and also pushed to the caller's client method; a change is pushed to
        // the user's other connections (devices).
        static object Invoke(Connection conn, List<Connection> others, UserData d, string user, JObject call)
        {
            var id = (string)call["I"];
            var arg = (call["A"] as JArray)?.FirstOrDefault() as JObject;
            void Push(string method, JToken value, List<Connection> to = null)
            {
                foreach (var c in to ?? new List<Connection> { conn })
                    c.Queue.Writer.TryWrite(new JObject { ["H"] = call["H"], ["M"] = method, ["A"] = new JArray(value) });
            }
            JToken result;
            // The hub name in H is never checked, so any hub answers, where real SignalR fails a
            // call to a hub it does not know.
            switch (((string)call["M"])?.ToLowerInvariant())
            {
                case "updateuserdetails":
                    // As contacts and items: an older profile does not overwrite a newer one, which goes back to the caller.
                    if (arg != null)
                    {
                        JObject kept;
                        lock (d) kept = d.Profile = d.Profile == null || UserData.Stamp(arg) >= UserData.Stamp(d.Profile) ? arg : d.Profile;
                        Push("UpdateUser", kept, kept == arg ? others : null);
                    }
                    result = arg != null;
                    break;
                case "getuser":
                    lock (d) result = d.Profile ?? new JObject { ["UserName"] = user };
                    Push("UpdateUser", result);
                    break;
                case "getcontactlist":
                    lock (d) result = new JArray(d.Contacts);
                    Push("ContactList", result);
                    break;
                case "getrentalitemlist":
                    lock (d) result = new JArray(d.RentalItems);
                    Push("RentalItemList", result);
                    break;
                case "addcontact":
                    result = d.Upsert(d.Contacts, arg, "ContactId");
                    if ((bool)result)
                        lock (d) Push("ContactList", new JArray(d.Contacts), others);
                    break;
                case "addrentalitem":
                    result = d.Upsert(d.RentalItems, arg, "RentalItemId");
                    if ((bool)result)
                        lock (d) Push("RentalItemList", new JArray(d.RentalItems), others);
                    break;
                case "sendfeedback":
                    Console.WriteLine($"Feedback from {arg?["Email"]}: {arg?["ShareUrl"]}");
                    result = true;
                    break;
                default:
                    return new { I = id, E = $"'{call["M"]}' method could not be resolved." };
            }
            return new { I = id, R = result };
        }

        // Dates stay the strings the app sent, so stored rows come back verbatim.
        static JObject Parse(string json)
        {
            using (var reader = new JsonTextReader(new StringReader(json ?? "{}")) { DateParseHandling = DateParseHandling.None })
                return JObject.Load(reader);
        }
    }
}
