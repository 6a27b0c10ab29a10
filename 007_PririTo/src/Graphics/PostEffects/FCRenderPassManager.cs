using System;
using System.Collections.Generic;
using IrrlichtNETCP;
using PririTo.Resources;

namespace PririTo.Graphics.PostEffects
{
    /// <summary>
    /// Manages the rendering and pre- and post-processing for one or more Pass objects.
    /// When Initialized, you can add passes either locally
    /// using AddPass or globally using FCResources.AddPass.  Only one Initialize invocation
    /// may occur; note this will also disable the default Pass.  This allows user to create
    /// a custom set of passes without the default.  However, a default pass can be clone and
    /// added back to the list.
    /// </summary>
    public static class FCRenderPassManager
    {
        /// <summary>
        /// Full-screen quad verticies.
        /// </summary>
        static readonly Vertex3D[] fullscreenQuad;

        /// <summary>
        /// All render passes.
        /// </summary>
        private static List<Pass> _passes;
        /// <summary>
        /// Whether the pass manager is Initialized.
        /// </summary>
        private static bool _initialized;
        /// <summary>
        /// Device to render to.
        /// </summary>
        private static IrrlichtDevice _device;
        /// <summary>
        /// Writes log messages to file.
        /// </summary>
        private static DebugLoggerDelegate _WriteDebug;

        /// <summary>
        /// Copy of the world matrix.
        /// </summary>
        static IrrlichtNETCP.Matrix4 screenWorldMatrix;
        /// <summary>
        /// Copy of the view matrix.
        /// </summary>
        static IrrlichtNETCP.Matrix4 screenViewMatrix;
        /// <summary>
        /// Copy of the projection matrix.
        /// </summary>
        static IrrlichtNETCP.Matrix4 screenProjectionMatrix;
        /// <summary>
        /// Final drawing color.
        /// </summary>
        static IrrlichtNETCP.Color finalColor;

        public static bool Initialized
        {
            get { return _initialized; }
        }

        public static List<Pass> Passes
        {
            get { return _passes; }
        }

        public static Matrix4 ScreenWorldMatrix
        {
            get { return screenWorldMatrix; }
        }

        public static Matrix4 ScreenProjectionMatrix
        {
            get { return screenProjectionMatrix; }
        }

        public static Matrix4 ScreenViewMatrix
        {
            get { return screenViewMatrix; }
        }

        internal static Color FinalColor
        {
            get { return finalColor; }
            set { finalColor = value; }
        }

        /// <summary>
        /// The static constructor runs before any member is used, so _passes is never null unless
        /// it is changed elsewhere.
        /// </summary>
        static FCRenderPassManager()
        {
            _passes = new List<Pass>();

            _initialized = false;

            // Six vertices make two triangles covering -1..1 in X and Y. Texture V is flipped, so
            // screen top (y=1) maps to v=0.
            fullscreenQuad = new Vertex3D[6];

            // All vertices share the same normal and white colour; only position and texture
            // coordinates differ.
            Vector3D normal = new Vector3D(1, 1, 0);

            fullscreenQuad[0] = new Vertex3D(new Vector3D(-1, -1, 0), normal, Color.White, new Vector2D(0, 1));
            fullscreenQuad[1] = new Vertex3D(new Vector3D(-1, 1, 0), normal, Color.White, new Vector2D(0, 0));
            fullscreenQuad[2] = new Vertex3D(new Vector3D(1, 1, 0), normal, Color.White, new Vector2D(1, 0));
            fullscreenQuad[3] = new Vertex3D(new Vector3D(1, -1, 0), normal, Color.White, new Vector2D(1, 1));
            fullscreenQuad[4] = new Vertex3D(new Vector3D(-1, -1, 0), normal, Color.White, new Vector2D(0, 1));
            fullscreenQuad[5] = new Vertex3D(new Vector3D(1, 1, 0), normal, Color.White, new Vector2D(1, 0));
        }

        /// <summary>
        /// Initializes the render pass manager.  Once called, required by Draw().
        /// </summary>
        /// <example>
        /// After Irr has started.
        /// FCRenderPassManager.Initialize();
        /// </example>
        public static void Initialize(IrrlichtDevice device, DebugLoggerDelegate WriteDebug)
        {
            // A second call is ignored silently, so the device and logger cannot be replaced
            // afterwards.
            if (device == null || _initialized) return; //Invalid call, possibly issued before HW initialized or 2nd initialize call

            _initialized = true;
            _device = device;
            _WriteDebug = WriteDebug;

            // The three matrices are snapshots taken at Initialize time and replayed later for
            // every full-screen quad, so changes the driver makes after this point are not picked
            // up.
            screenProjectionMatrix = device.VideoDriver.GetTransform(TransformationState.Projection);
            screenViewMatrix = device.VideoDriver.GetTransform(TransformationState.View);
            screenWorldMatrix = device.VideoDriver.GetTransform(TransformationState.World);
            // WriteDebug is called without a null check, so a logger must be supplied.
            _WriteDebug("Render Pass Manager successfully initialized.");
        }

        /// <summary>
        /// Performs a render pass; if only one pass is loaded in the list, performance
        /// is limited to the default DeviceScene.DrawAll() of Irrlicht.  Otherwise,
        /// multiple predefined RenderPasses and each manipulate DeviceScene drawing to that
        /// passes surface buffer.  Afterwards, post-processing shaders are added to each pass
        /// and then the final image is drawn to the screen.
        /// </summary>
        public static void Render()
        {
            if (!_initialized)
            {
                // When Initialize was never called, _WriteDebug is still null, so this line throws
                // a NullReferenceException before the intended exception.
                _WriteDebug("Attempted to render a scene, but the Render Pass Manager has not yet been successfully initialized.");
                throw new NotInitializedException("Attempted to render a scene, but the Render Pass Manager has not yet been successfully initialized.");
            }
            else if (_passes == null)
            {
                _WriteDebug("Attempted to render a scene, but the list of render passes was null.");
                throw new ArgumentNullException("_passes");
            }

            _device.VideoDriver.BeginScene(true, true, Color.Black);

            // A single pass, including the default NormalPass, takes the plain DrawAll path and
            // never calls that pass's RenderPass.
            if (_passes.Count > 1)
            {
                // Each active pass receives the previous active pass's output. The first pass gets
                // null.
                Texture tempTexture = null;

                foreach (Pass p in _passes)
                {
                    if (p.IsActive)
                        tempTexture = p.RenderPass(tempTexture);
                }

                // If no pass is active, tempTexture stays null and the scene is drawn directly.
                if (tempTexture != null)
                    DrawTextureToScreen(tempTexture);
                else
                    _device.SceneManager.DrawAll();
            }
            else
            {
                _device.SceneManager.DrawAll();
            }

            _device.VideoDriver.EndScene();
        }

        /// <summary>
        /// Draws a full-scren 2D sprite with the specified Texture as the image data.
        /// </summary>
        /// <param name="imgToDisplay">Texture to draw to the screen.</param>
        private static void DrawTextureToScreen(Texture imgToDisplay)
        {
            if (imgToDisplay == null)
                throw new ArgumentNullException("imgToDisplay");

            // The render target is reset to the back buffer first, because the last pass may have
            // left its own target bound.
            _device.VideoDriver.SetRenderTarget(null, true, true, Color.Black);
            Rect r = new Rect(0, 0, _device.VideoDriver.ViewPort.Width, _device.VideoDriver.ViewPort.Height);
            // finalColor tints the final image. Its default value is whatever Color's default is,
            // so the owner of the passes is expected to set it.
            _device.VideoDriver.Draw2DImage(imgToDisplay, r, r, finalColor, false);
        }

        /// <summary>
        /// Used internally by Pass objects to draw a full-screen 3D 2-dimensional plane to the
        /// device.
        /// </summary>
        /// <param name="material">Material to draw on the full-screen quad.</param>
        internal static void DrawFullscreenQuadWithMaterial(Material material)
        {
            //Feed shader
            _device.VideoDriver.SetMaterial(material);

            //Set matrices to identify since we are drawing a 2D plane from -1 to 1x
            _device.VideoDriver.SetTransform(TransformationState.Projection, screenProjectionMatrix);
            // The projection, world and view matrices are all restored on every call, because
            // passes may have changed them while drawing the scene.
            _device.VideoDriver.SetTransform(TransformationState.World, screenWorldMatrix);
            _device.VideoDriver.SetTransform(TransformationState.View, screenViewMatrix);

            //Draw 2D
            _device.VideoDriver.DrawIndexedTriangleList(fullscreenQuad);

        }

        #region PASS MANAGEMENT
        /// <summary>
        /// Adds a RenderPass to the rendering chain.
        /// </summary>
        /// <param name="pass">Pass to add.</param>
        public static void AddPass(Pass pass)
        {
            // Null passes are ignored, so Render's loop never sees a null entry added through
            // here.
            if (pass == null) return;

            _passes.Add(pass);
        }

        /// <summary>
        /// Removes a RenderPass from the rendering chain.
        /// </summary>
        /// <param name="pass">Pass to remove.</param>
        public static void RemovePass(Pass pass)
        {
            if (pass == null) return;

            _passes.Remove(pass);
        }
        #endregion

        /// <summary>
        /// Clears all passes in the render pass list and restores a default NormalPass.
        /// </summary>
        public static void ClearPassList()
        {
            _passes.Clear();
            // The list is never left empty, so Render always has at least the default pass.
            _passes.Add(new NormalPass());
        }
    }
}
