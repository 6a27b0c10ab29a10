/*
 * Packet field names; TurnBasedGame sends and reads YourTurn to hand over turns.
 */
namespace SkypeGame.Games
{
    public enum PacketConstant { YourTurn }
}
