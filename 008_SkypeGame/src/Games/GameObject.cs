/*
 * Gives in-game objects a base that pairs a scene node with the Game that owns it. The mesh
 * constructor first adds a new animated node to the scene manager, and Destroy removes the node
 * from the scene. The file also defines a plain exception type with an optional message.
 */
using System;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;

namespace SkypeGame.Games
{
    public abstract class GameObject
    {
        protected AnimatedMeshSceneNode _node;
        protected SkypeGame.Games.Game _game;

        public AnimatedMeshSceneNode Node
        {
            get { return _node; }
            set { _node = value; }
        }

        public GameObject(AnimatedMesh mesh, Game game) : this(PririTo.FCRoot.SceneManager.AddAnimatedMeshSceneNode(mesh), game) { }

        public GameObject(AnimatedMeshSceneNode node, Game game)
        {
            _node = node;
            _game = game;
        }

        public virtual void Destroy()
        {
            _node.Remove();
        }
    }

    public class ErrorLoadingLevelException : Exception
    {
        public ErrorLoadingLevelException() : base() { }
        public ErrorLoadingLevelException(string message) : base(message) { }
    }
}
