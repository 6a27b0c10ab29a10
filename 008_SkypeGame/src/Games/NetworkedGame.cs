/*
 * Runs a game that exchanges data with a remote peer over Skype at a fixed interval. A timer fires
 * once per interval and raises FillPacketBeforeSend so subscribers can add keys to one shared
 * outgoing packet. The packet is sent only if it has any keys, and it is then cleared and the
 * timer restarted. Incoming text from FCSkypeManager is decoded into a packet and passed to
 * PacketReceived. The static helpers use PacketConstant enum member names as packet keys.
 */
using System;
using PririTo;
using PririTo.Timing;
using SkypeGame.Networking;

namespace SkypeGame.Games
{
    public abstract class NetworkedGame : Game
    {
        /// <summary>
        /// Signature shared by both packet events; handlers get the packet itself, not a copy, so
        /// changes they make are seen by the caller.
        /// </summary>
        public delegate void PacketEvent(SkypePacket packet);

        public event PacketEvent FillPacketBeforeSend;
        public event PacketEvent PacketReceived;

        /// <summary>
        /// Counts down to the next outgoing packet; it is advanced only from Update while the game
        /// is running.
        /// </summary>
        private FCTimeSpan _networkUpdateTimer;

        /// <summary>
        /// Reused for every send and cleared after each timer tick, so keys never carry over from
        /// one interval to the next.
        /// </summary>
        private SkypePacket _updatePacket;
        private SkypePacket _receivedPacket;

        protected NetworkedGame(string levelSpecFile, string eventScriptFile, float networkUpdateTime)
            : base(levelSpecFile, eventScriptFile)
        {
            // The interval has a floor of half a second: 0.2 becomes 0.5, while 1.0 stays 1.0.
            _networkUpdateTimer = new FCTimeSpan(networkUpdateTime > 0.5f ? networkUpdateTime : 0.5f);
            _networkUpdateTimer.OnComplete += new FCTimeSpan.TimeSpanCompleted(NetworkUpdateTimer_OnComplete);
            _updatePacket = new SkypePacket();
            _receivedPacket = new SkypePacket();
        }
        public override void LoadContent(PririTo.Loading.FCLoader loader)
        {
            base.LoadContent(loader);
            // Incoming network data only starts reaching PacketReceived once content has been
            // loaded.
            FCSkypeManager.NetDataRecieved += new PririTo.NetData(FCSkypeManager_NetDataRecieved);
        }

        private void FCSkypeManager_NetDataRecieved(string data)
        {
            SkypePacket p = SkypePacketReceiver.DecodePacket(data);
            // A packet that fails to decode keeps the last good packet and is not passed on, so
            // subscribers never see the same packet twice.
            if (p != null)
            {
                _receivedPacket = p;
                PacketReceived(_receivedPacket);
            }
        }
        private void NetworkUpdateTimer_OnComplete()
        {
            // Subscribers write their keys into _updatePacket here; an interval in which nobody
            // adds a key sends nothing.
            FillPacketBeforeSend(_updatePacket);
            if (_updatePacket.Data.Keys.Count != 0) {
                _updatePacket.Send();
            }

            // The timer is restarted and the packet emptied whether or not a send happened.
            _networkUpdateTimer.Reset();
            _updatePacket.Clear();
        }

        public override void Update(float deltaInSec)
        {
            base.Update(deltaInSec);
            if (_isRunning)
            {
                // While the game is not running the timer is frozen, so no packets are built or
                // sent.
                _networkUpdateTimer.Update(deltaInSec);
            }
        }

        public float SecondsToNextNetworkUpdate
        {
            get
            {
                // Time left in the current interval, e.g. a 0.5 s span with 0.3 s elapsed gives
                // 0.2.
                return _networkUpdateTimer.TimeSpan - _networkUpdateTimer.ElapsedTime;
            }
        }

        public SkypePacket UpdatePacket
        {
            get
            {
                return _updatePacket;
            }
        }

        public SkypePacket ReceivedPacket
        {
            get
            {
                return _receivedPacket;
            }
        }

        /// <summary>
        /// The packet key for a constant is its enum member name, so renaming a PacketConstant
        /// member changes what goes over the wire.
        /// </summary>
        public static string ConstantString(PacketConstant constant)
        {
            return Enum.GetName(typeof(PacketConstant), constant);
        }
        public static bool PacketContains(PacketConstant constant, SkypePacket packet)
        {
            return packet.Data.ContainsKey(ConstantString(constant));
        }
        /// <summary>
        /// Returns null when the key is absent, so callers can tell a missing key apart from a
        /// present value.
        /// </summary>
        public static string GetPacketValue(PacketConstant constant, SkypePacket packet)
        {
            if (PacketContains(constant, packet))
            {
                return packet.GetValueForKey(ConstantString(constant));
            }
            return null;
        }
    }
}
