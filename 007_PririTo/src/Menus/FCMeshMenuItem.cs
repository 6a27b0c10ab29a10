/*
 * Shows a 3D mesh as a menu item, with its own scene manager and orthographic camera. Each Draw
 * places the mesh so that its bounding-box centre sits under the item's screen position, then
 * renders that scene. InitCamera must run before the node is created because it creates _sceneMgr,
 * and InitOffset must run after because it reads the node's bounding box.
 */
using System;
using System.Collections.Generic;

using IrrlichtNETCP;

namespace PririTo.Menus
{
    public class FCMeshMenuItem : FCMenuItem
    {
        #region Variables / Initialization

        private AnimatedMeshSceneNode _node;
        private SceneManager _sceneMgr;
        private CameraSceneNode _camera;
        private Matrix4 _nodeOffset;
        private Matrix4 _lightOffset;
        private Vector2D _size;
        private List<LightSceneNode> _lights;
        /// <summary>
        /// Saved light positions, one per entry in _lights; AddLight keeps both lists the same
        /// length, which the indexing in Draw needs.
        /// </summary>
        private List<Vector3D> _lightPos = new List<Vector3D>(5);

        public FCMeshMenuItem(SceneManager manager, Vector2D size, AnimatedMesh mesh) : this(manager, size, mesh, "")
        {
        }

        public FCMeshMenuItem(SceneManager manager, Vector2D size, AnimatedMeshSceneNode node) : this(manager, size, node, "")
        {
        }

        public FCMeshMenuItem(SceneManager manager, Vector2D size, AnimatedMesh mesh, string name)
            : base(name)
        {
            InitCamera(manager, size);
            _node = _sceneMgr.AddAnimatedMeshSceneNode(mesh);
            _node.SetMaterialFlag(MaterialFlag.Lighting, true);
            InitOffset();
        }

        public FCMeshMenuItem(SceneManager manager, Vector2D size, AnimatedMeshSceneNode node, string name)
            : base(name)
        {
            InitCamera(manager, size);
            // The node is cloned into this item's own scene, and the caller's node is then removed
            // and disposed, so the caller must not use it afterwards.
            _node = new AnimatedMeshSceneNode(node.Clone(_sceneMgr.RootSceneNode, _sceneMgr).Raw);
            _node.SetMaterialFlag(MaterialFlag.Lighting, true);
            node.Remove();
            node.Dispose();
            InitOffset();
        }

        private void InitOffset()
        {
            _nodeOffset = new Matrix4();
            _lightOffset = new Matrix4();
            // The two offsets are opposite translations: lights move by the bounding-box centre
            // and the node by its negative, so the centre lands on the item's position.
            _lightOffset.Translation = _node.BoundingBox.Center;
            _nodeOffset.Translation = -_node.BoundingBox.Center;
        }

        private void InitCamera(SceneManager manager, Vector2D size)
        {
            this._driver = manager.VideoDriver;
            _lights = new List<LightSceneNode>(5);
            _sceneMgr = manager.CreateNewSceneManager(true);
            _sceneMgr.Clear();
            _camera = _sceneMgr.AddCameraSceneNode(_sceneMgr.RootSceneNode);
            _camera.Orthogonal = true;
            Matrix4 mat = new Matrix4();
            // The orthographic view spans size times the viewport in each direction, with near and
            // far planes at 10 and 1000.
            mat.BuildProjectionMatrixOrthoLH(
                size.X * _sceneMgr.VideoDriver.ViewPort.Width,
                size.Y * _sceneMgr.VideoDriver.ViewPort.Height,
                10.0F, 1000.0F);
            _camera.ProjectionMatrix = mat;
            _size = size;
        }

        #endregion

        #region Drawing

        public override void Update(float elapsedSeconds)
        {
            // Do nothing...
        }

        public override void Draw()
        {
            // Only one of the two base Draw calls runs, which puts the glow under or over the
            // mesh.
            if (_glowBehind) base.Draw();
            _lightPos.Capacity = _lights.Count;
            for (int i = 0; i < _lights.Count; i++)
            {
                // Saves each light's position before shifting it, so the loop after DrawAll can
                // restore it.
                Vector3D pos = _lights[i].Position;
                _lightPos[i] = pos;
                _lightOffset.TransformVect(ref pos);
                _lights[i].Position = pos;
            }
            // Screen Y grows downward, so it is flipped against the viewport height before
            // unprojecting through this item's camera.
            Vector3D nodePos = new Vector3D(Position.X, _sceneMgr.VideoDriver.ViewPort.Height - Position.Y, 0.0F);
            nodePos = FCHelper.Unproject(nodePos, _sceneMgr.VideoDriver.ViewPort,
                _camera, _camera.ProjectionMatrix, _camera.ViewMatrix, Matrix4.Identity);
            // Depth is fixed at 490 after unprojecting, whatever Z the unprojection gave.
            nodePos.Z = 490;
            _nodeOffset.TransformVect(ref nodePos);
            _node.Position = nodePos;
            _sceneMgr.DrawAll();
            // Restores the saved positions so the offset is not added again on the next Draw.
            for (int i = 0; i < _lights.Count; i++)
            {
                _lights[i].Position = _lightPos[i];
            }
            if (!_glowBehind) base.Draw();
        }

        #endregion

        #region Animation and Lights

        public void SetAnimation(string animationName)
        {
            _node.SetXAnimation(animationName);
        }

        /// <param name="numberOfLoops">Number of times to loop, or 0 for
        /// infinite loop.</param>
        public void PlayAnimation(int numberOfLoops, bool playIdle)
        {
            _node.Play(numberOfLoops, playIdle);
        }

        /// <summary>
        /// Add a point light to this item's scene.
        /// </summary>
        /// <param name="position">Position of light relative to item origin</param>
        /// <param name="color">Color of light.</param>
        /// <param name="radius">Distance light can reach</param>
        /// <returns>The created light node.</returns>
        public LightSceneNode AddLight(Vector3D position, Colorf color, float radius)
        {
            // The light is a child of the mesh node, so its position is relative to that node.
            LightSceneNode light = _sceneMgr.AddLightSceneNode(_node, position, color, radius, -1);
            _lights.Add(light);
            _lightPos.Add(new Vector3D());
            return light;
        }

        #endregion

        public override void Destroy()
        {
            // Removes the mesh node before disposing the private scene manager created in
            // InitCamera.
            _node.Remove();
            _sceneMgr.Dispose();
        }

        #region Properties

        public AnimatedMeshSceneNode ItemNode
        {
            get
            {
                return _node;
            }
        }

        public Vector3D Rotation
        {
            get
            {
                return _node.Rotation;
            }
            set
            {
                _node.Rotation = value;
            }
        }

        public Vector2D Size
        {
            get
            {
                return _size;
            }
        }

        public SceneManager SceneManager
        {
            get
            {
                return _sceneMgr;
            }
        }

        #endregion
    }
}
