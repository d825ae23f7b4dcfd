// Stand-in for the app's server: the auth, resource and blob endpoints the app calls, with accounts, tokens, confirmations and blobs kept in memory.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security.Cryptography;
using System.Text;
using System.Threading.Tasks;
using System.Xml.Linq;
using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Http;
using Microsoft.AspNetCore.StaticFiles;
using Microsoft.AspNetCore.WebUtilities;
using Microsoft.Extensions.Logging;
using Microsoft.Extensions.Primitives;
using Newtonsoft.Json;

namespace Server
{
    public static class AppServer
    {
        class Account { public string Password, Provider, ResetToken; }

        // Request bodies of the account and e-mail calls (Register, RegisterExternal, ForgotPasswordModel, ResetPasswordModel, RegisterModel).
        class Model { public string Id, Email, UserName, Password, ConfirmPassword, Provider, ExternalAccessToken, Token; }

        public static WebApplication Create(string url)
        {
            var builder = WebApplication.CreateBuilder();
            builder.WebHost.UseUrls(url);
            builder.Logging.AddFilter("Microsoft.AspNetCore", LogLevel.Warning);
            var app = builder.Build();
            var accounts = new ConcurrentDictionary<string, Account>(StringComparer.OrdinalIgnoreCase);
            var tokens = new ConcurrentDictionary<string, string>();
            var confirms = new ConcurrentDictionary<string, bool>();
            var blocks = new ConcurrentDictionary<string, byte[]>();
            var blobs = new ConcurrentDictionary<string, byte[]>();

            IResult Token(string user)
            {
                var t = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
                tokens[t] = user;
                // expires_in is only reported: the tokens map is never pruned, so a token here
                // stays valid for the server's whole life, where an OAuth bearer token lapses when
                // expires_in runs out.
                return Json(new { access_token = t, token_type = "bearer", expires_in = 1209599, userName = user });
            }

            // An OAuth 2 token request is a form (application/x-www-form-urlencoded); another body is not read.
            app.MapPost("/token", async (HttpRequest r) =>
            {
                if (!r.HasFormContentType)
                    return Json(new { error = "invalid_request" }, 400);
                var f = await r.ReadFormAsync();
                if ((string)f["grant_type"] != "password")
                    return Json(new { error = "unsupported_grant_type" }, 400);
                string user = f["username"];
                return accounts.TryGetValue(user ?? "", out var a) && a.Password != null && a.Password == f["password"]
                    ? Token(user)
                    : Json(new { error = "invalid_grant", error_description = "The user name or password is incorrect." }, 400);
            });
            app.MapPost("/api/Account/Register", async (HttpRequest r) =>
            {
                var m = await Read(r);
                var errors = new List<string>();
                if (string.IsNullOrEmpty(m.UserName)) errors.Add("The UserName field is required.");
                if ((m.Password ?? "").Length < 6) errors.Add("Passwords must be at least 6 characters.");
                if (m.Password != m.ConfirmPassword) errors.Add("The password and confirmation password do not match.");
                if (errors.Count == 0 && !accounts.TryAdd(m.UserName, new Account { Password = m.Password }))
                    errors.Add($"Name {m.UserName} is already taken.");
                return errors.Count == 0 ? Results.Ok() : Invalid(errors.ToArray());
            });
            app.MapPost("/api/account/ObtainLocalAccessToken", async (HttpRequest r) =>
            {
                var m = await Read(r);
                return !string.IsNullOrEmpty(m.ExternalAccessToken) && accounts.TryGetValue(m.UserName ?? "", out var a)
                    && string.Equals(a.Provider, m.Provider, StringComparison.OrdinalIgnoreCase)
                    ? Token(m.UserName)
                    : Json(new { Message = "External user is not registered" }, 400);
            });
            app.MapPost("/api/account/RegisterExternal", async (HttpRequest r) =>
            {
                var m = await Read(r);
                if (string.IsNullOrEmpty(m.UserName) || string.IsNullOrEmpty(m.Provider) || string.IsNullOrEmpty(m.ExternalAccessToken))
                    return Invalid("External login failure.");
                return accounts.TryAdd(m.UserName, new Account { Provider = m.Provider }) ? Token(m.UserName) : Invalid($"Name {m.UserName} is already taken.");
            });
            app.MapPost("/api/account/forgotpassword", async (HttpRequest r) =>
            {
                var m = await Read(r);
                if (!accounts.TryGetValue(m.UserName ?? "", out var a))
                    return Invalid($"User {m.UserName} was not found.");
                a.ResetToken = Convert.ToHexString(RandomNumberGenerator.GetBytes(32));
                return Json(new { Token = a.ResetToken });
            });
            app.MapPost("/api/account/resetpassword", async (HttpRequest r) =>
            {
                var m = await Read(r);
                if (!accounts.TryGetValue(m.UserName ?? "", out var a) || a.ResetToken == null || a.ResetToken != m.Token)
                    return Invalid("Invalid token.");
                if ((m.Password ?? "").Length < 6)
                    return Invalid("Passwords must be at least 6 characters.");
                a.Password = m.Password;
                a.ResetToken = null;
                return Results.Ok();
            });

            app.MapPost("/api/email/checkemail", async (HttpRequest r) =>
                accounts.ContainsKey((await Read(r)).Email ?? "") ? Json(new { Message = "The e-mail address is already registered." }, 409) : Results.Ok());
            async Task<IResult> Mail(HttpRequest r)
            {
                var m = await Read(r);
                if (string.IsNullOrEmpty(m.Id))
                    return Invalid("The Id field is required.");
                confirms[m.Id] = false;
                // Nothing is mailed: the confirmation link is only written to the console, and
                // opening it marks the Id confirmed.
                Console.WriteLine($"Mail to {m.Email}: confirm at {r.Scheme}://{r.Host}/confirm.aspx?q={Uri.EscapeDataString(m.Id)}");
                return Results.Ok();
            }
            app.MapPost("/api/email/create", Mail);
            app.MapPost("/api/reset/send", Mail);
            app.MapPost("/api/email/checkconfirm", async (HttpRequest r) =>
                confirms.TryGetValue((await Read(r)).Id ?? "", out var c) && c ? Results.Ok() : Results.NotFound());
            app.MapGet("/confirm.aspx", (HttpRequest r) =>
            {
                string q = r.Query["q"];
                if (q == null || !confirms.ContainsKey(q))
                    return Html("This confirmation link is not known.", 404);
                confirms[q] = true;
                return Html("Your e-mail address is confirmed. You can go back to the app.");
            });
            app.MapGet("/privacy.aspx", () => Html("Privacy: your account, profile, contacts and rental items are kept on this server only to sync them between your devices; they are not shared."));

            app.MapGet("/api/{container}/{*b64}", (HttpRequest r, string container, string b64) =>
            {
                string name;
                try { name = Encoding.UTF8.GetString(Convert.FromBase64String(b64 + new string('=', (4 - b64.Length % 4) % 4))); }
                catch (FormatException) { return Results.BadRequest(); }
                var expiry = DateTime.UtcNow.AddDays(1);
                var sas = $"sv=2015-04-05&sr=b&sp=rw&se={Uri.EscapeDataString(expiry.ToString("s") + "Z")}";
                return Json(new { Blob = name, Container = container, SasUrl = $"{r.Scheme}://{r.Host}/{container}/{name}?{sas}", Expiry = expiry });
            });
            app.MapPut("/{container}/{*name}", async (HttpRequest r, string container, string name) =>
            {
                var key = container + "/" + name + "?";
                var body = new MemoryStream();
                await r.Body.CopyToAsync(body);
                string comp = r.Query["comp"];
                if (string.Equals(comp, "block", StringComparison.OrdinalIgnoreCase))
                {
                    blocks[key + r.Query["blockid"].ToString().Replace(' ', '+')] = body.ToArray();
                    return Results.StatusCode(201);
                }
                // A single-shot Put Blob, which Azure Storage takes as a PUT with no comp, is
                // refused with 400 here; only staged blocks and their commit are stored.
                if (!string.Equals(comp, "blockList", StringComparison.OrdinalIgnoreCase))
                    return Results.BadRequest();
                // Every child of the root counts as a block id whatever its element name, and only
                // uncommitted blocks are looked up, where Azure also lets Committed and Latest
                // name blocks already in the blob; such a list gives 400 here.
                var ids = XDocument.Parse(Encoding.UTF8.GetString(body.ToArray())).Root.Elements().Select(e => key + e.Value).ToList();
                if (!ids.All(blocks.ContainsKey))
                    return Results.BadRequest();
                blobs[key] = ids.SelectMany(i => blocks[i]).ToArray();
                foreach (var i in ids)
                    blocks.TryRemove(i, out _);
                return Results.StatusCode(201);
            });
            app.MapGet("/{container}/{*name}", (string container, string name) =>
                blobs.TryGetValue(container + "/" + name + "?", out var b)
                    ? Results.Bytes(b, new FileExtensionContentTypeProvider().TryGetContentType(name, out var type) ? type : "application/octet-stream")
                    : Results.NotFound());

            Hub.Map(app, t => t != null && tokens.TryGetValue(t, out var u) ? u : null);
            return app;
        }

        internal static IResult Json(object o, int status = 200) =>
            Results.Content(JsonConvert.SerializeObject(o), "application/json", Encoding.UTF8, status);

        // Web API 2 error shape: each ModelState entry becomes one error in the app.
        static IResult Invalid(params string[] errors) =>
            Json(new { Message = "The request is invalid.", ModelState = new Dictionary<string, string[]> { [""] = errors } }, 400);

        static IResult Html(string text, int status = 200) =>
            Results.Content($"<!DOCTYPE html><html><body><p>{text}</p></body></html>", "text/html", Encoding.UTF8, status);

        // The hub's sends are forms; the body is parsed whatever its type.
        internal static async Task<Dictionary<string, StringValues>> Form(HttpRequest r) =>
            QueryHelpers.ParseQuery(await new StreamReader(r.Body).ReadToEndAsync());

        static async Task<Model> Read(HttpRequest r) =>
            JsonConvert.DeserializeObject<Model>(await new StreamReader(r.Body).ReadToEndAsync()) ?? new Model();
    }
}
