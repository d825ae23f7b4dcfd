/*
 * Receives connectivity-change broadcasts and raises exactly one of its two events for each one.
 */
using System;
using Android.Content;
using Android.Net;

namespace MelviTix.Receivers
{
    /// <summary>
    /// Turns the connectivity broadcast into NetworkConnectEvent or NetworkDisconnectEvent.
    /// </summary>
    public class NetworkStatusReceiver : BroadcastReceiver
    {
        public event EventHandler NetworkConnectEvent;
        public event EventHandler NetworkDisconnectEvent;

        public override void OnReceive(Context context, Intent intent)
        {
            // The no-connectivity extra is true only when no network is left. A missing extra
            // counts as connected, so a switch between networks raises NetworkConnectEvent.
            if (intent.GetBooleanExtra(ConnectivityManager.ExtraNoConnectivity, false))
            {
                NetworkDisconnectEvent?.Invoke(this, EventArgs.Empty);
            }
            else
            {
                NetworkConnectEvent?.Invoke(this, EventArgs.Empty);
            }
        }
    }
}
