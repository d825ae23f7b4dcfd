/*
 * Keeps one shared SignalR hub connection alive and turns the hub's pushed messages into locally
 * saved user, contact and rental item data. Connect starts the connection and, on an unauthorized
 * failure, signs in again through Facebook or Google and retries once. Once connected, Connected
 * loads or pushes data depending on whether this is a first run, a restored user or a normal
 * start. Closed and error events and network changes all go through ReconnectHub, which restarts
 * the hub only when it is fully disconnected. The flags _reAuthenticating and _connecting stop
 * overlapping sign-ins and overlapping data loads.
 */
using System;
using System.Threading;
using Microsoft.AspNet.SignalR.Client;
using MelviTix.DAL;
using MelviTix.Helpers;
using MelviTix.Library;
using MelviTix.Models;
using MelviTix.Receivers;
using MelviTix.Notifications;
using Android.App;
using System.Collections.Generic;
using Android.Content;
using System.Threading.Tasks;
using System.Timers;

namespace MelviTix.SignalR
{
    /// <summary>
    /// Built only through the static Instance, so every caller shares one connection, one proxy and
    /// one set of flags.
    /// </summary>
    public class SignalRClient
    {
        #region Constants

        private const string Module = "SignalR";

        private const string Service = "";

        #endregion

        /// <summary>
        /// Assigned once by the static constructor, before any member of the class is first used.
        /// </summary>
        public static SignalRClient Instance { get; }

        /// <summary>
        /// Stays null until SetupNetworkConnectionListener runs; once set, it blocks a second
        /// registration.
        /// </summary>
        private NetworkStatusReceiver _networkreceiver;
        /// <summary>
        /// True while Connected is working, so a second call during that time returns without doing
        /// anything.
        /// </summary>
        private bool _connecting;

        public HubConnection HubConnection;
        public IHubProxy Proxy;

        /// <summary>
        /// Carries short status text for display: "Network connected", "No internet connection" or
        /// "Connection Slow".
        /// </summary>
        public event Action<string> ConnectionEvent;
        public ConnectionState State
        {
            get { return HubConnection.State; }
        }

        /// <summary>
        /// True while Connect is getting a new access token; any Connect call made in that time
        /// returns at once.
        /// </summary>
        bool _reAuthenticating;
        /// <summary>
        /// Set by the Reconnecting event and cleared by the Reconnected event.
        /// </summary>
        public bool TryingToReconnect;

        /// <summary>
        /// Raised from the hub callbacks; the constructor attaches handlers that save each payload
        /// through SignalRHelper.
        /// </summary>
        public event EventHandler<User> OnUpdateUser;
        public event EventHandler<List<RentalItem>> OnRentalItemList;
        public event EventHandler<List<Contact>> OnContactList;
        static SignalRClient()
        {

            Instance = new SignalRClient();
        }

        /// <summary>
        /// The proxy and every Proxy.On handler are set up here, before any Start, because the
        /// SignalR client does not allow hub proxies to be created once the connection has started.
        /// </summary>
        SignalRClient()
        {
            HubConnection = new HubConnection(Constants.HubServer);
            Proxy = HubConnection.CreateHubProxy("MelviTixHub");
            HubConnection.StateChanged += _hubConnection_StateChanged;
            HubConnection.Closed += _hubConnection_Closed;
            HubConnection.ConnectionSlow += _hubConnection_ConnectionSlow;
            HubConnection.Error += _hubConnection_Error;
            HubConnection.Reconnecting += _hubConnection_Reconnecting;
            HubConnection.Reconnected += _hubConnection_Reconnected;
            HubConnection.Received += _hubConnection_Received;
            Proxy.On<User>("UpdateUser", UpdateUserCallback);
            Proxy.On<List<RentalItem>>("RentalItemList", RentalItemListCallback);
            Proxy.On<List<Contact>>("ContactList", ContactListCallback);
            OnUpdateUser += (s, user) => SignalRHelper.SaveUser(user);
            OnRentalItemList += (s, list) => SignalRHelper.SaveRentalItems(list);
            OnContactList += (s, list) => SignalRHelper.SaveContacts(list);
        }

        /// <summary>
        /// Tries one Start. If the server answers Unauthorized, it gets a new token through the
        /// external provider and tries one more Start. Either way, the state is checked at the end,
        /// and only a Connected hub goes on to Connected().
        /// </summary>
        public async Task Connect()
        {
            try
            {
                  if (_reAuthenticating)
                {
                    return;
                }
                // Start is given ModernHttpClientSignalR as the HTTP client it uses for its
                // requests.
                await HubConnection.Start(new ModernHttpClientSignalR()).ConfigureAwait(false);
            }
            catch (Microsoft.AspNet.SignalR.Client.HttpClientException he)
            {
                HubConnection.TraceWriter.WriteLine("Exception: {0}", he);
                MyApplication.Raygun.SendInBackground(he);
                // Decided by the message text alone and reset on every HttpClientException, so any
                // other HTTP failure sets Unauthorized back to false.
                MyApplication.Unauthorized = he.Message.Contains("Unauthorized");

                if (MyApplication.Unauthorized && !_reAuthenticating)
                {
                    string accesstoken = "";
                    _reAuthenticating = true;
                    // Facebook and Google accounts sign in through their provider; any other type
                    // leaves the token empty and falls through to clearing the flag.
                    if (MyApplication.ExternalUserType == GenericTypes.ExternalUser.Facebook)
                    {
                        accesstoken = await LoginLibrary.AuthenticateExternalUser("Facebook", MyApplication.UserName, MyApplication.ExternalAccessToken).ConfigureAwait(false);

                    }
                    else if (MyApplication.ExternalUserType == GenericTypes.ExternalUser.Google)
                    {
                        accesstoken = await LoginLibrary.AuthenticateExternalUser("Google", MyApplication.UserName, MyApplication.ExternalAccessToken).ConfigureAwait(false);
                    }

                    // An empty token comes back from other account types or from a failed sign-in;
                    // in that case the flag is cleared and no retry is made.
                    if (!string.IsNullOrEmpty(accesstoken))
                    {
                        // The new token is saved under the key "AccessToken" and also held in
                        // MyApplication.
                        SharedPrefsHelper.Savesharedpref("AccessToken", accesstoken);
                        MyApplication.AccessToken = accesstoken;
                        if (!string.IsNullOrEmpty(MyApplication.AccessToken))
                        {

                            // An exception here is not caught by the catch below this one, so the
                            // retry has its own; either way the flag is cleared.
                            try
                            {
                                await HubConnection.Start(new ModernHttpClientSignalR()).ConfigureAwait(false);
                            }
                            catch (Exception e)
                            {
                                HubConnection.TraceWriter.WriteLine("Exception: {0}", e);
                                MyApplication.Raygun.SendInBackground(e);
                            }
                              _reAuthenticating = false;

                        }
                        else
                        {
                            _reAuthenticating = false;
                        }
                    }
                    else
                    {
                        _reAuthenticating = false;
                    }
                  
                }
            }
            catch (Exception e)
            {
                HubConnection.TraceWriter.WriteLine("Exception: {0}", e);
                MyApplication.Raygun.SendInBackground(e);
                _reAuthenticating = false;
            }

            // Reached after success or after any caught failure. If the hub is not connected,
            // nothing more happens here, and a later retry comes from the Closed, Error or network
            // handlers.
            if (HubConnection.State == ConnectionState.Connected)
            {

                MyApplication.Hubclient = Instance;
                MyApplication.Proxy = MyApplication.Hubclient.Proxy;
                Connected();
                HubConnection.TraceWriter.WriteLine("transport.Name={0}",
                    HubConnection.Transport.Name);

                Console.WriteLine("Success! Connected with client connection id {0}", HubConnection.ConnectionId);
            }
        }

      

        /// <summary>
        /// Declared async void, so callers cannot await it and its exceptions must be caught
        /// inside. Each branch clears _connecting before it returns, so the next connection can
        /// load data again.
        /// </summary>
        public async void Connected()
        {
            try
            {
                if (!_connecting)
                {
                    _connecting = true;

                    // On first run the reminder alarm is set and user details are pushed, followed
                    // by the initial settings; contacts and listings are not fetched in this
                    // branch.
                    if (MyApplication.FirstRun)
                    {
                        NotificationReceiver notificationReceiver = new NotificationReceiver();
                        notificationReceiver.SetAlarm(Android.App.Application.Context);

                        await SignalRHelper.UpdateUserDetails().ConfigureAwait(false);
                        LoginLibrary.SetUpInitialSettings();


                        // FirstRun is cleared both in shared preferences and in memory, so later
                        // connections take the normal path.
                        SharedPrefsHelper.SaveBoolsharedpref("FirstRun", false);
                        MyApplication.FirstRun = false;
                        _connecting = false;
                        return;
                    }

                    // A restored user is fetched from the server rather than pushed, then
                    // contacts, listings and reminders follow; once, a later connection pushes.
                    if (MyApplication.RestoreUser)
                    {

                        NotificationReceiver notificationReceiver = new NotificationReceiver();
                        notificationReceiver.SetAlarm(Android.App.Application.Context);

                        await SignalRHelper.GetUser().ConfigureAwait(false);
                        await SignalRHelper.GetContactList().ConfigureAwait(false);
                        await SignalRHelper.GetRentalItemList().ConfigureAwait(false);
                         RentalItemNotificationHandler.GetNotifications();
                        MyApplication.RestoreUser = false;
                        _connecting = false;
                        return;

                    }
                    // On a normal connection the local user details are pushed and then contacts,
                    // rental items and notifications are fetched, in that order.
                    await SignalRHelper.UpdateUserDetails().ConfigureAwait(false);
                    await SignalRHelper.GetContactList().ConfigureAwait(false);
                    await SignalRHelper.GetRentalItemList().ConfigureAwait(false);
                    RentalItemNotificationHandler.GetNotifications();
                    _connecting = false;
                }
            }
            catch (Exception e)
            {
                HubConnection.TraceWriter.WriteLine("Exception: {0}", e);
                MyApplication.Raygun.SendInBackground(e);
                _connecting = false;
            }
        }

    

        /// <summary>
        /// Static, and works only through Instance. It runs on a new thread so that callers,
        /// including hub event handlers, return right away.
        /// </summary>
        static void ReconnectHub()
        {
            
                try
                {
                    new Thread(async () =>
                    {
                        // Only a fully disconnected hub is restarted, a second later so a failing
                        // start does not retry at once; Connecting or Reconnecting states are left to finish.
                        Thread.Sleep(1000);
                        if (Instance.State == ConnectionState.Disconnected)
                        {
                            MyApplication.Hubclient = SignalRClient.Instance;
                            // Connect already copies the hub and proxy into MyApplication when it
                            // succeeds; the assignment after it sets the proxy again even when the
                            // start failed.
                            await MyApplication.Hubclient.Connect().ConfigureAwait(false);
                            MyApplication.Proxy = MyApplication.Hubclient.Proxy;
                        }
                    }).Start();
                }
                catch (Exception ex)
                {
                    // Handles failures in creating or starting the thread.
                    MyApplication.Raygun.SendInBackground(ex);
                }
           
        }


        /// <summary>
        /// Registers one receiver for connectivity broadcasts; later calls do nothing because
        /// _networkreceiver is already set.
        /// </summary>
        public void SetupNetworkConnectionListener()
        {
            if (_networkreceiver != null) return;
            {
                _networkreceiver = new NetworkStatusReceiver();
                _networkreceiver.NetworkConnectEvent += OnNetworkConnected;
                _networkreceiver.NetworkDisconnectEvent += OnNetworkDisconnected;

                Application.Context.RegisterReceiver(_networkreceiver, new IntentFilter(Android.Net.ConnectivityManager.ConnectivityAction));
            }
        }

        /// <summary>
        /// Lets listeners know, then asks for a reconnect, which only acts if the hub is
        /// Disconnected.
        /// </summary>
        private void OnNetworkConnected(object sender, EventArgs e)
        {
            Console.WriteLine("Network connected");
            if (ConnectionEvent != null)
            {
                ConnectionEvent("Network connected");
            }
              ReconnectHub();
        }

        /// <summary>
        /// A reconnect is asked for here as well; with no network, the start fails, and its Closed
        /// or Error events call ReconnectHub again, each one a second later.
        /// </summary>
        private void OnNetworkDisconnected(object sender, EventArgs e)
        {
             Console.WriteLine("Network disconnected");
            if (ConnectionEvent != null)
            {
                ConnectionEvent("No internet connection");
            }
            ReconnectHub();
        }



        /// <summary>
        /// Only writes a log line; no state is changed here.
        /// </summary>
        private void _hubConnection_StateChanged(StateChange obj)
        {

               Console.WriteLine("_hubConnection_StateChanged New State:" + HubConnection.State + " " + HubConnection.ConnectionId);
        }

        /// <summary>
        /// Fires when the client gives up on the connection, so a full restart is scheduled.
        /// </summary>
        private void _hubConnection_Closed()
        {
           
                Console.WriteLine("_hubConnection_Closed New State:" + HubConnection.State + " " + HubConnection.ConnectionId);
                ReconnectHub();
        }

        /// <summary>
        /// Only tells listeners; the connection is not restarted.
        /// </summary>
        private void _hubConnection_ConnectionSlow()
        {
            
                Console.WriteLine("_hubConnection_ConnectionSlow New State:" + HubConnection.State + " " + HubConnection.ConnectionId);
            if (ConnectionEvent != null)
            {
                ConnectionEvent("Connection Slow");
            }
        }

        /// <summary>
        /// The error is reported and a restart is scheduled; ReconnectHub ignores it unless the
        /// state is Disconnected.
        /// </summary>
        private void _hubConnection_Error(Exception obj)
        {

              Console.WriteLine("_hubConnection_Error New State:" + HubConnection.State + " " + HubConnection.ConnectionId);
              
               
                MyApplication.Raygun.SendInBackground(obj);
                ReconnectHub();
        }

        private void _hubConnection_Reconnecting()
        {

               Console.WriteLine("_hubConnection_Reconnecting New State:" + HubConnection.State + " " + HubConnection.ConnectionId);
                TryingToReconnect = true;
        }

        /// <summary>
        /// After an automatic reconnect, Connected runs again, so the data is synced once more
        /// unless a sync is already running.
        /// </summary>
        private void _hubConnection_Reconnected()
        {

                Console.WriteLine("_hubConnection_Reconnected New State:" + HubConnection.State + " " + HubConnection.ConnectionId);
                TryingToReconnect = false;
                Connected();

        }

        /// <summary>
        /// Runs for every message the hub receives and only logs it.
        /// </summary>
        private void _hubConnection_Received(string obj)
        {
            Console.WriteLine("_hubConnection_Received New State:" + HubConnection.State + " " + HubConnection.ConnectionId);
          
        }

        /// <summary>
        /// Called by the proxy for "UpdateUser". The constructor's handler means OnUpdateUser is
        /// never null here unless it is removed later.
        /// </summary>
        private void UpdateUserCallback(User userobj)
        {
            if (OnUpdateUser != null)
            {
                OnUpdateUser(this, userobj);
            }
        }

        /// <summary>
        /// Called for "RentalItemList"; the list is handed on as is to all handlers, the saving one
        /// included.
        /// </summary>
        private void RentalItemListCallback(List<RentalItem> rentalitemlist)
        {
            if (OnRentalItemList != null)
            {
                OnRentalItemList(this, rentalitemlist);
            }
        }

        /// <summary>
        /// Called for "ContactList"; like the others, it passes the payload on to the event without
        /// checking it.
        /// </summary>
        private void ContactListCallback(List<Contact> contactlist)
        {
            if (OnContactList != null)
            {
                OnContactList(this, contactlist);
            }
        }

    }
}
