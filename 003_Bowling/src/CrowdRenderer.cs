/*
 * Shows a game scene loaded from the crowd level and entity files. After loading, the camera sits
 * at the node named "cameraPosition" and looks at node "4". Each frame is drawn over a white
 * clear, and callers can re-randomize the eight figures or poll the space bar.
 */
using PririTo;
using PririTo.Loading;
using PririTo.Resources;
using IrrlichtNETCP;
using SkypeGame;
using SkypeGame.Characters;
using SkypeGame.Games;

namespace Bowling
{
    class CrowdRenderer : NetGame
    {

        public CrowdRenderer(bool mul, bool net) : base(mul, net, "Maps/crowd.lvl", "Maps/crowd.es") { }

        public override void LoadContent(FCLoader loader)
        {
            // load all the game assets
            base.LoadContent(loader);        
            // Runs after base loading so that the named nodes already exist.
            FCRoot.SceneManager.ActiveCamera.Position = FCRoot.SceneManager.GetSceneNodeFromName("cameraPosition").AbsolutePosition;
            FCRoot.SceneManager.ActiveCamera.Target = FCRoot.SceneManager.GetSceneNodeFromName("4").AbsolutePosition;
        }

        public override void Draw()
        {
            _sceneMgr.VideoDriver.BeginScene(true, true, new Color(255, 255, 255, 255));
            _sceneMgr.DrawAll();
            _sceneMgr.VideoDriver.EndScene();
        }

        public void RandomizeCrowd()
        {
           
            // The figures are nodes named "1" through "8"; each is wrapped as an animated mesh
            // node and randomized.
            for (int i = 1; i <= 8; i++)
            {
                Character.RandomizeExtra(new AnimatedMeshSceneNode(FCRoot.SceneManager.GetSceneNodeFromName(i.ToString()).Raw), FCRoot.SceneManager);
            }
        }

        public bool SpaceBarPressed()
        {
            return FCRoot.Keyboard.KeyPressedThisFrame(IrrlichtNETCP.KeyCode.Space);
        }

        public override void ResetGame() { }
        
    }
}
