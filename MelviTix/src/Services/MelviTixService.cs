using Android.App;
using Android.Content;
using Android.OS;
using MelviTix.SignalR;

namespace MelviTix.Services
{
    /// <summary>
    /// Started after each sign-in: starts the hub connection and the network listener that
    /// reconnects it.
    /// </summary>
    [Service]
    public class MelviTixService : Service
    {
        public override IBinder OnBind(Intent intent)
        {
            return null;
        }

        public override StartCommandResult OnStartCommand(Intent intent, StartCommandFlags flags, int startId)
        {
            SignalRClient.Instance.SetupNetworkConnectionListener();
            SignalRClient.Instance.Connect();
            return StartCommandResult.Sticky;
        }
    }
}
