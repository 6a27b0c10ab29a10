/*
 * Wraps the Skype COM client so two game instances can exchange text over a Skype call. Initialize
 * creates the client, subscribes the handlers and attaches; the attachment-success handler then
 * registers a named application, after which Connect places or reuses a call to a chosen friend.
 * When a call channel or application connection appears, a side whose status is Connecting or
 * Attached sends FCHS with a random seed, the peer answers with FCHC, and comparing the two seeds
 * sets IsServer and moves the status to Connected. Game data then goes out through SendData, which
 * escapes the FC prefix, and comes back through NetDataRecieved. All state lives in static fields,
 * so every instance shares one connection.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using PririTo;
using PririTo.Input;
namespace PririTo
{
    public class FCSkypeManager
    {
        /// <summary>
        /// Protocol number passed to every attach, both from Attach and from the apiAttachAvailable
        /// retry.
        /// </summary>
        private const int PROTOCOL_VERSION = 5;

        private static SKYPE4COMLib.Skype _skype;
        private static SKYPE4COMLib._ISkypeEvents_Event _skypeEvents;
        private static SKYPE4COMLib.Application _skypeApp;
        private static SKYPE4COMLib.CallChannelManager _callChannelManager;
        private static SKYPE4COMLib._ICallChannelManagerEvents_Event _callChannelManagerEvents;
        private static string _appName;
        /// <summary>
        /// Overall state shared by all handlers; attachment, connection-status, handshake and
        /// ClearStatus all rewrite it, so a later event can overwrite an earlier one.
        /// </summary>
        private static SkypeStatus _status = SkypeStatus.NotInitialized;
        private static CallStatus _callStatus;
        /// <summary>
        /// Set only when an FCHC reply is handled; ClearStatus leaves it untouched.
        /// </summary>
        private static bool _actingAsServer = false;
        /// <summary>
        /// Friend the game is talking to; call-status events and the hang-up in ClearStatus act
        /// only on calls with this handle.
        /// </summary>
        private static string _partnerHandle;
        /// <summary>
        /// Handshake seed; -1 means none has been drawn yet, and the FCHS and connection handlers
        /// draw one on demand.
        /// </summary>
        private static int _randomSeed = -1;

        /// <summary>
        /// Raised with each incoming payload that is not a control message, after the FC! escape
        /// has been undone.
        /// </summary>
        public static event NetData NetDataRecieved;

        /// <summary>
        /// Creates the Skype client, hooks its attachment, call and application events to this
        /// manager and attaches. Without Skype installed the status becomes NotInstalled.
        /// </summary>
        public void Initialize(string appName)
        {
            _appName = appName;
            try
            {
                _skype = new SKYPE4COMLib.Skype();
            }
            catch (COMException)
            {
                _status = SkypeStatus.NotInstalled;
                return;
            }
            _callChannelManager = new SKYPE4COMLib.CallChannelManager();

            // The client object is cast to its event interface to subscribe; call-channel text and
            // application datagrams both end up in ParseRecievedData.
            _skypeEvents = (SKYPE4COMLib._ISkypeEvents_Event)_skype;
            _skypeEvents.AttachmentStatus += _skypeEvents_AttachmentStatus;
            _skypeEvents.ConnectionStatus += ConnectionStatus;
            _skypeEvents.CallStatus += CallStatusChanged;
            _skypeEvents.ApplicationDatagram += RecievedData;
            _skypeEvents.ApplicationConnecting += ConnectionEstablished;

            _callChannelManagerEvents = (SKYPE4COMLib._ICallChannelManagerEvents_Event)_callChannelManager;
            _callChannelManagerEvents.Channels += CallChannelChanged;
            _callChannelManagerEvents.Message += CallChannelMessageRecieved;

            _status = SkypeStatus.Initialized;
            // Attach only starts the attach; its outcome arrives through
            // _skypeEvents_AttachmentStatus.
            Attach();
        }

        /// <summary>
        /// Forces an attach to skype if it hasn't already tried to attach
        /// </summary>
        public static void Attach()
        {
            // Assumes Initialize has already created _skype, so calling this before Initialize
            // would fail.
            _skype.Attach(PROTOCOL_VERSION, false);
        }

        private void ConnectionStatus(SKYPE4COMLib.TConnectionStatus Status)
        {
            // Only conOnline counts as online; every other value, including unlisted ones, gives
            // NoConnection. An online notice sets Attached even if a handshake had already reached
            // Connected.
            switch(Status)
            {
                case SKYPE4COMLib.TConnectionStatus.conUnknown:
                case SKYPE4COMLib.TConnectionStatus.conOffline:
                case SKYPE4COMLib.TConnectionStatus.conConnecting:
                case SKYPE4COMLib.TConnectionStatus.conPausing:
                default:
                    _status = SkypeStatus.NoConnection;
                    break;
                case SKYPE4COMLib.TConnectionStatus.conOnline:
                    _status = SkypeStatus.Attached;
                    break;

            }
        }

        private void CallChannelMessageRecieved(
            SKYPE4COMLib.CallChannelManager pManager,
            SKYPE4COMLib.CallChannel pChannel,
            SKYPE4COMLib.CallChannelMessage pMessage)
        {
            Console.WriteLine("CallChannelMessageRecieved!");
            // Call-channel text shares the datagram parser, so both transports use the same FC
            // control prefix.
            ParseRecievedData(pMessage.Text);
        }

        private void CallChannelChanged(
            SKYPE4COMLib.CallChannelManager pManager,
            SKYPE4COMLib.CallChannelCollection pChannels)
        {
            // An empty collection leaves everything unchanged; otherwise the first channel's
            // partner becomes the handshake target.
            if (pChannels.Count > 0)
            {
                Console.WriteLine("CallChannelConnectionEstablished!");
                _callStatus = CallStatus.Connected;
                _partnerHandle = pChannels[0].Call.PartnerHandle;
                RemoteConnectionEstablished();
            }
        }

        private void CallStatusChanged(
            SKYPE4COMLib.Call call,
            SKYPE4COMLib.TCallStatus status)
        {
            // Events for calls with anyone but the current partner are ignored, and statuses not
            // listed below leave CallStatus as it was.
            if (call.PartnerHandle == _partnerHandle)
            {
                switch (status)
                {
                    case SKYPE4COMLib.TCallStatus.clsBusy:
                    case SKYPE4COMLib.TCallStatus.clsFailed:
                    case SKYPE4COMLib.TCallStatus.clsRefused:
                    case SKYPE4COMLib.TCallStatus.clsCancelled:
                        _callStatus = CallStatus.Refused;
                        break;
                    case SKYPE4COMLib.TCallStatus.clsFinished:
                        _callStatus = CallStatus.NotConnected;
                        break;
                    case SKYPE4COMLib.TCallStatus.clsInProgress:
                        _callStatus = CallStatus.Connected;
                        break;
                    case SKYPE4COMLib.TCallStatus.clsRouting:
                    case SKYPE4COMLib.TCallStatus.clsRinging:
                        _callStatus = CallStatus.Calling;
                        break;
                }
            }
        }

        private void RecievedData(
            SKYPE4COMLib.Application pApp,
            SKYPE4COMLib.ApplicationStream pStream,
            string Text)
        {
            ParseRecievedData(Text);
        }

        private void ParseRecievedData(string Text)
        {
            // Text starting with FC is control traffic; an FC prefix other than FC!, FCHS or FCHC
            // is dropped without raising the event.
            if (Text.StartsWith("FC"))
            {
                if (Text.StartsWith("FC!"))
                {
                    // Undoes the SendData escape: FC!abc becomes FCabc before listeners see it.
                    NetDataRecieved.Invoke("FC" + Text.Substring(3));
                }
                else if (Text.StartsWith("FCHS"))
                {
                    // FCHS carries the peer's seed. A seed equal to ours is a tie, so a new one is
                    // drawn and FCHS is resent; otherwise FCHC answers with our seed. Int32.Parse
                    // throws FormatException if the text after the prefix is not an integer.
                    if (_randomSeed == -1)
                        _randomSeed = (int)(FCHelper.GetRandom() * 5000f);
                    if (Int32.Parse(Text.Substring(4)) == _randomSeed)
                    {
                        _randomSeed = (int)(FCHelper.GetRandom() * 5000f);
                        Send("FCHS" + _randomSeed.ToString());
                    }
                    else
                        Send("FCHC" + _randomSeed.ToString());
                }
                else if (Text.StartsWith("FCHC"))
                {
                    // Replying only while not yet Connected lets each side send one FCHC and then
                    // stops the messages from bouncing back and forth.
                    if (_status != SkypeStatus.Connected)
                        Send("FCHC" + _randomSeed.ToString());
                    // The larger seed acts as server: our 7200 against the peer's 1300 makes this
                    // side the server, while the peer computes false.
                    _actingAsServer = _randomSeed > Int32.Parse(Text.Substring(4));
                    _status = SkypeStatus.Connected;
                }
            }
            else
                NetDataRecieved.Invoke(Text);
        }

        /// <summary>
        /// Example: FCscore is sent as FC!score, which ParseRecievedData on the other side turns
        /// back into FCscore.
        /// </summary>
        public void SendData(string data)
        {
            //escape the string so it isn't mistaken for a control message
            if (data.StartsWith("FC"))
                Send("FC!" + data.Substring(2));
            else
                Send(data);
        }

        private void Send(string data)
        {
            // Each message goes to every call channel the manager holds, not only the partner's;
            // with no channels nothing is sent and no error is raised.
            foreach (SKYPE4COMLib.CallChannel Channel in _callChannelManager.Channels)
            {
                Channel.SendTextMessage(data);
            }
        }

        private static void _skypeEvents_AttachmentStatus(SKYPE4COMLib.TAttachmentStatus Status)
        {
            switch(Status)
            {
                // When Skype becomes available the attach is retried; Unknown and NotAvailable
                // mean the client is not running, and statuses not listed leave the state as it
                // is.
                case SKYPE4COMLib.TAttachmentStatus.apiAttachAvailable:
                    _skype.Attach(PROTOCOL_VERSION, false);
                    break;
                case SKYPE4COMLib.TAttachmentStatus.apiAttachUnknown:
                case SKYPE4COMLib.TAttachmentStatus.apiAttachNotAvailable:
                    _status = SkypeStatus.NotRunning;
                    break;
                case SKYPE4COMLib.TAttachmentStatus.apiAttachRefused:
                    // The refusal is recorded in FCOptions.SkypeAuthorized, which the success
                    // branch sets back to true.
                    FCOptions.SkypeAuthorized = false;
                    _status = SkypeStatus.AttachRefused;
                    break;
                case SKYPE4COMLib.TAttachmentStatus.apiAttachSuccess:
                    if (_skype.ConnectionStatus == SKYPE4COMLib.TConnectionStatus.conOnline)
                        _status = SkypeStatus.Attached;
                    else
                        _status = SkypeStatus.NoConnection;
                    FCOptions.SkypeAuthorized = true;

                    // Connect and CreateApplication must come before get_Application; the empty
                    // loop spins the calling thread without pause until Created turns true.
                    _callChannelManager.Connect(_skype);
                    _callChannelManager.CreateApplication(_appName);
                    do { } while (!_callChannelManager.Created);

                    // Connect uses this application object, so it can only work after an attach
                    // has succeeded.
                    _skypeApp = _skype.get_Application(_appName);

                    _callStatus = CallStatus.NotConnected;
                    break;
            }
        }

        /// <summary>
        /// Attempts to connect to the given skype name.  Name can be a full name or a skype alias/handle.
        /// </summary>
        /// <param name="name"></param>
        public void Connect(string name)
        {
            // Friends are checked in order and the first match wins; the name fields are compared
            // only when non-empty. OnlineFriends returns one of these same fields, so its entries
            // can be passed here.
            foreach (SKYPE4COMLib.User user in _skype.Friends)
            {
                if (user.Handle == name || (!string.IsNullOrEmpty(user.FullName) && user.FullName == name) ||
                    (!string.IsNullOrEmpty(user.DisplayName) && user.DisplayName == name) ||
                    (!string.IsNullOrEmpty(user.Aliases) && user.Aliases == name))
                {
                    Console.WriteLine("Attempting connection to " + user.Handle);
                    _skypeApp.Connect(user.Handle, false);
                    _status = SkypeStatus.Connecting;
                    _partnerHandle = user.Handle;

                    // Adds 5000 to the scaled random value that the responder-side paths use; if
                    // GetRandom stays below 1, the caller's seed (5000 or more) beats any
                    // responder seed (under 5000), so the caller becomes server.
                    _randomSeed = (int)(FCHelper.GetRandom() * 5000f + 5000f);

                    // A call already running with this friend is reused; otherwise a new call is
                    // placed and CallStatus becomes Calling.
                    foreach (SKYPE4COMLib.Call call in _skype.ActiveCalls)
                    {
                        if (call.PartnerHandle == user.Handle)
                        {
                            Console.WriteLine("In Progress Call Detected!");
                            _callStatus = CallStatus.Connected;
                        }
                    }
                    if (_callStatus != CallStatus.Connected)
                    {
                        _skype.PlaceCall(user.Handle, "", "", "");
                        _callStatus = CallStatus.Calling;
                    }
                    return;
                }
            }
            // Reached only when no friend matched any of the compared fields.
            throw new IndexOutOfRangeException("User not found");
        }

        private void ConnectionEstablished(
            SKYPE4COMLib.Application pApp,
            SKYPE4COMLib.UserCollection pUsers)
        {
            // Both a new application connection and the appearance of a call channel start the
            // handshake.
            RemoteConnectionEstablished();
        }

        private void RemoteConnectionEstablished()
        {
            Console.WriteLine("Connection established at status " + _status.ToString());
            // FCHS is sent only from Connecting or Attached, so a side that is already Connected,
            // or not attached, does not restart the handshake.
            if (_status == SkypeStatus.Connecting || _status == SkypeStatus.Attached)
            {
                if (_randomSeed == -1)
                    _randomSeed = (int)(FCHelper.GetRandom() * 5000f);
                Send("FCHS" + _randomSeed.ToString());
            }
        }

        /// <summary>
        /// Clears from "Connected" state.  This will hang up on the remote player and revert to waiting for a call.
        /// </summary>
        public static void ClearStatus()
        {
            // States without a usable attachment skip the reset. Attached, Connected and
            // Connecting fall back to Attached, Initialized stays, and NoConnection becomes
            // NotInitialized; calls with the partner are then finished.
            if (_status != SkypeStatus.NotInitialized && _status != SkypeStatus.AttachRefused
                && _status != SkypeStatus.NotInstalled && _status != SkypeStatus.NotRunning)
            {
                _callStatus = CallStatus.NotConnected;
                if (_status == SkypeStatus.Attached || _status == SkypeStatus.Connected || _status == SkypeStatus.Connecting)
                    _status = SkypeStatus.Attached;
                else if (_status != SkypeStatus.Initialized)
                    _status = SkypeStatus.NotInitialized;
                else
                    _status = SkypeStatus.Initialized;
                foreach (SKYPE4COMLib.Call call in _skype.ActiveCalls)
                    if (call.PartnerHandle == _partnerHandle)
                        call.Finish();
            }
            // The seed is cleared in every case, so the next handshake draws a fresh one.
            _randomSeed = -1;
        }

        public static string[] OnlineFriends
        {
            get
            {
                // Lists friends who are online or in SkypeMe by the first non-empty of Aliases,
                // DisplayName, FullName and Handle; a COMException ends the scan and returns the
                // names gathered so far, possibly none.
                List<string> friends = new List<string>();
                try
                {
                    foreach (SKYPE4COMLib.User user in _skype.Friends)
                    {
                        if (user.OnlineStatus == SKYPE4COMLib.TOnlineStatus.olsOnline ||
                            user.OnlineStatus == SKYPE4COMLib.TOnlineStatus.olsSkypeMe)
                        {
                            if (user.Aliases != null && user.Aliases != "")
                                friends.Add(user.Aliases);
                            else if (user.DisplayName != null && user.DisplayName != "")
                                friends.Add(user.DisplayName);
                            else if (user.FullName != null && user.FullName != "")
                                friends.Add(user.FullName);
                            else
                                friends.Add(user.Handle);
                        }
                    }
                }
                catch (COMException) { }
                return friends.ToArray();
            }
        }

        public static SkypeStatus Status
        {
            get { return _status; }
        }

        public static CallStatus CallStatus
        {
            get { return _callStatus; }
        }

        /// <summary>
        /// Meaningful only after an FCHC reply has been handled; false before that.
        /// </summary>
        public bool IsServer
        {
            get { return _actingAsServer; }
        }
    }
}
