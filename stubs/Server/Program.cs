// Stand-in for the app's server: starts it on the address given with --urls (default http://127.0.0.1:5080).
using Microsoft.AspNetCore.Builder;
using Microsoft.Extensions.Configuration;

namespace Server
{
    static class Program
    {
        static void Main(string[] args)
        {
            AppServer.Create(new ConfigurationBuilder().AddCommandLine(args).Build()["urls"] ?? "http://127.0.0.1:5080").Run();
        }
    }
}
