/*
 * Alternates turns between two networked peers. The server starts with the turn. SignalEndOfTurn
 * queues a YourTurn entry in the outgoing update packet and gives up the turn, and receiving that
 * entry takes the turn back. Both sides count each handover in _turnNum, so each can tell when the
 * game is over.
 */
using System;
using SkypeGame.Networking;

namespace SkypeGame.Games
{
    public abstract class TurnBasedGame : NetworkedGame
    {
        private bool _myTurn;
        private int _numTurns, _turnNum;

        public bool IsMyTurn
        {
            get { return _myTurn; }
        }

        public bool IsOver
        {
            // Each turn adds one to the count; with 3 turns apiece, it starts at 1 and reaches 7
            // after six turns, and 7 > 6.
            get { return _numTurns > 0 && _turnNum > 2 * _numTurns; } // > sign so someone after person who goes last can win
        }

        protected TurnBasedGame(string levelSpecFile, string eventScriptFile, float networkUpdateTime, int numTurns)
            : base(levelSpecFile, eventScriptFile, networkUpdateTime)
        {
            _myTurn = PririTo.FCRoot.SkypeManager.IsServer;
            // A negative count becomes 1, while 0 is kept and keeps IsOver false.
            _numTurns = numTurns >= 0 ? numTurns : 1;
            _turnNum = 1;

            PacketReceived += new PacketEvent(TurnBasedGame_PacketReceived);
        }

        private void TurnBasedGame_PacketReceived(SkypePacket packet)
        {
            String yourTurnValue = GetPacketValue(PacketConstant.YourTurn, packet);
            if (yourTurnValue != null)
            {
                _myTurn = true;
                _turnNum++;
            }
        }

        protected bool SignalEndOfTurn()
        {
            UpdatePacket.AddData(ConstantString(PacketConstant.YourTurn), "true");
            _myTurn = false;
            _turnNum++;
            return IsOver;
        }
    }
}
