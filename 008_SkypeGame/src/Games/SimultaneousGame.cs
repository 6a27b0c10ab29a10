/*
 * Abstract networked game that adds nothing of its own; its constructor passes the level spec,
 * event script and network update time straight to NetworkedGame.
 */
using PririTo.Menus;

namespace SkypeGame.Games
{
    public abstract class SimultaneousGame : NetworkedGame
    {
        protected SimultaneousGame(string levelSpecFile, string eventScriptFile, float networkUpdateTime) : base(levelSpecFile, eventScriptFile, networkUpdateTime)
        {
        }
    }
}
