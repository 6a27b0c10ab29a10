/*
 * Runs a two-sided game of 501 darts on top of NetGame. LoadContent builds the pub scene, the
 * board, the animated extras and a custom light shader, and Draw renders the 3D scene with the
 * scoreboard, a zooming bullseye image and a score caption on top. The public bool methods each
 * return true once their step is finished, so a caller can poll them until they do. They share the
 * turn state: the last entry of _darts is the dart in play, _scores holds the points taken this
 * turn, and the bust and must-double flags feed SetScoreString. Networked play exchanges text
 * messages (OPDI/OPDO, SHOOT, BP, HP, SCORE) and reads them from _recievedData under a lock.
 */
using System.Collections.Generic;
using System.IO;
using Darts.Objects;
using PririTo;
using PririTo.Loading;
using PririTo.Physics;
using PririTo.Resources;
using IrrlichtNETCP;
using SkypeGame;
using SkypeGame.Characters;
using SkypeGame.Games;
using PririTo.Timing;
using System;


namespace Darts.Games
{
    class Darts : NetGame
    {
        float _lastFrameTime;
        Dartboard _target;
        /// <summary>
        /// Darts of the current turn in throw order. Most methods act on the last entry, so
        /// GetADart must have added one before they are called.
        /// </summary>
        List<Dart> _darts = new List<Dart>();
        ScoreBoard _scoreBoard;
        bool _showScoreBoard;
        Texture _bullsEye;

        /// <summary>
        /// Static, so every instance shares it; SetShaderConstants sends it to the pixel shader on
        /// each call.
        /// </summary>
        public static float ambient = 0.1f;

        /// <summary>
        /// Points left for the local player, counting down from 501; a leg is won at 0.
        /// </summary>
        int _myScore = 501;
        int _hisScore = 501;
        /// <summary>
        /// Points taken off during the current turn; on a bust they are added back to undo the
        /// whole turn, and ClearDarts empties the list.
        /// </summary>
        List<int> _scores = new List<int>();
        bool _doubleIn;
        bool _doubleOut;
        bool _busted;
        bool _mustDoubleIn;
        bool _mustDoubleOut;
        bool _gameOver;
        /// <summary>
        /// Text handed to the scoreboard each frame; it holds either whose turn it is or the
        /// win/lose message.
        /// </summary>
        string _activePlayer = "";
        /// <summary>
        /// An empty string means Draw shows no score caption.
        /// </summary>
        string _scoreString = "";

        private List<LightSceneNode> _lights;
        /// <summary>
        /// lights1 to lights4 each hold four lights as x, y, z, 1, giving room for 16 lights;
        /// radiuses and visibility hold one value per light in the same order.
        /// </summary>
        float[] lights1, lights2, lights3, lights4, radiuses, visibility;
        /// <summary>
        /// Material type ids returned by AddHighLevelShaderMaterialFromFiles, cast back to
        /// MaterialType when assigned.
        /// </summary>
        int shaderMat, shaderMatTransparent;
        LightSceneNode firelight;
        bool _playedBG;

        /// <summary>
        /// Scene nodes whose Name is in this list keep their original materials.
        /// </summary>
        List<string> ShaderExceptions = new List<string>();

        bool _displayOptions;
        /// <summary>
        /// Non-null only while the bullseye image is on screen; Draw tests this field and
        /// ShowBullsEye creates and clears it.
        /// </summary>
        private FCIntegratedTimeSpan _bullsEyeDisplayTimer;

        public Darts(bool multiplayer, bool isNetworked) : base(multiplayer, isNetworked, "Maps/darts.lvl", "Maps/darts.es")
        {
        }

        /// <summary>
        /// LoadContent reports progress 0.35, 0.4 and 0.5 after the first steps, raises it in small
        /// steps while adding extras, then reports 0.9 and 0.99.
        /// </summary>
        public override void LoadContent(FCLoader loader)
        {
            base.LoadContent(loader);

            #region Setting Camera
            loader.TaskDescription = "Setting Camera";

            // The camera starts at CamStartPos looking at the board; SlideCam or SetCamPos later
            // move it to PlayerLocation.
            FCRoot.SceneManager.ActiveCamera.Position = FCRoot.SceneManager.GetSceneNodeFromName("CamStartPos").AbsolutePosition;
            FCRoot.SceneManager.ActiveCamera.Target = FCRoot.SceneManager.GetSceneNodeFromName("ScoreRegion").AbsolutePosition;

            loader.LoadProgress = 0.35f;
            #endregion

            #region Target
            loader.TaskDescription = "Aligning Target";

            // Later scoring calls (GetScoreAtPoint, IsDouble, IsTriple) are all tested against
            // this board.
            _target = new Dartboard(new AnimatedMeshSceneNode(FCRoot.SceneManager.GetSceneNodeFromName("ScoreRegion").Raw), this);
            _scoreBoard = new ScoreBoard();

            loader.LoadProgress = 0.4f;
            #endregion

            #region Rules
            loader.TaskDescription = "Parsing Rules";

            // The rules are copied once from Options; in networked play RecieveOptions can
            // overwrite them with the values the other side sends.
            _doubleIn = Options.DoubleIn;
            _doubleOut = Options.DoubleOut;
            _bullsEye = FCResourceManager.GetTexture("Textures/BullsEye.png");

            loader.LoadProgress = 0.5f;
            #endregion

            #region Pub People
            loader.TaskDescription = "Populating Pub";

            // The scene must contain nodes named extra0 to extra11; DeleteExtras hides the same
            // twelve.
            for (int i = 0; i < 12; i++)
            {
                AnimatedMeshSceneNode extra = new AnimatedMeshSceneNode(FCRoot.SceneManager.GetSceneNodeFromName("extra" + i.ToString()).Raw);
                Character.RandomizeExtra(extra, FCRoot.SceneManager);
                extra.SetXAnimation("idle");
                extra.Play(-1, true);
                // Twelve steps of 0.4/12 move progress from 0.5 to 0.9, and the next line sets
                // exactly 0.9 so float rounding leaves no drift.
                loader.LoadProgress += 0.4f / 12;
            }
            loader.LoadProgress = 0.9f;
            #endregion

            #region Lighting
            loader.TaskDescription = "Lighting";

            // Must run after the level is loaded, because it reads every light and material in the
            // scene graph.
            AddShadersToWorld(FCRoot.SceneManager.GetSceneNodeFromName("World"));

            loader.LoadProgress = 0.99f;

            FCMusicManager.Add("bg", "Pub Sound.ogg");

            #endregion

            loader.TaskDescription = "Done";
        }

        public override void Initialize()
        {
            base.Initialize(new Vector3D(0, -20, 0));
        }

        public override void Update(float deltaInSec)
        {
            _lastFrameTime = deltaInSec;
            base.Update(deltaInSec);
        }

        /// <summary>
        /// The 3D scene is drawn first so each 2D overlay after it lands on top; EndScene closes
        /// the frame.
        /// </summary>
        public override void Draw()
        {
            _sceneMgr.VideoDriver.BeginScene(true, true, Color.Black);
            _sceneMgr.DrawAll();

            if (_showScoreBoard)
            {
                _scoreBoard.Render(_activePlayer);
            }

            if (_gameOver)
            {
                _scoreBoard.DrawGameOverInstructions();
            }

            if (_bullsEyeDisplayTimer != null)
            {
                Dimension2D dim = _bullsEye.OriginalSize;
                // The image grows over the first 0.5 of elapsed timer time, then stays full size.
                // At 0.25 elapsed, percent is 0.5, so a 256×256 image is drawn 128×128 with its
                // top-left at (448, 320), centered on (512, 384).
                float percent = Math.Min(_bullsEyeDisplayTimer.ElapsedTime / 0.5f, 1.0f);
                FCRoot.VideoDriver.Draw2DImage(_bullsEye,
                                               new Rect(new Position2D(512, 384) - (Position2D)dim * percent * 0.5f,
                                                        dim * percent),
                                               new Rect(new Position2D(0, 0), dim),
                                               Color.White,
                                               true);
            }

            if (_scoreString != "")
            {
                _scoreBoard.DrawScoreString(_scoreString);
            }

            if (_displayOptions)
            {
                _scoreBoard.DisplayOptions();
            }

            _sceneMgr.VideoDriver.EndScene();
        }

        /// <summary>
        /// Depth-first walk of the scene graph. Every node gets its materials swapped, and each
        /// light node is reparented to the root and added to _lights. The order of the walk decides
        /// each light's shader slot.
        /// </summary>
        private void MineLights(SceneNode currNode)
        {
            SetShaderMaterials(currNode);

            if (currNode.SceneNodeType == SceneNodeType.Light)
            {
                currNode.Parent = FCRoot.SceneManager.RootSceneNode;
                _lights.Add(new LightSceneNode(currNode.Raw));
            }

            if (currNode.Children.Length == 0)
            {
                return;
            }

            foreach (SceneNode node in currNode.Children)
            {
                MineLights(node);
            }
        }

        /// <summary>
        /// Gives each lit material of a non-particle node one of the two shader materials:
        /// alpha-channel transparent materials get the transparent variant and the rest get the
        /// solid one. Unlit materials are left alone.
        /// </summary>
        private void SetShaderMaterials(SceneNode currNode)
        {
            try
            {
                if (ShaderExceptions.Contains(currNode.Name))
                {
                    return;
                }
            }
            catch (AccessViolationException)
            {
                return;
            }

            if (currNode.SceneNodeType != SceneNodeType.ParticleSystem)
            {
                for (int i = 0; i < currNode.MaterialCount; i++)
                {
                    if (currNode.GetMaterial(i).Lighting)
                    {
                        if (currNode.GetMaterial(i).MaterialType == MaterialType.TransparentAlphaChannel ||
                            currNode.GetMaterial(i).MaterialType == MaterialType.TransparentAlphaChannelRef)
                        {
                            currNode.GetMaterial(i).MaterialType = (MaterialType)shaderMatTransparent;
                        }
                        else
                        {
                            currNode.GetMaterial(i).MaterialType = (MaterialType)shaderMat;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Compiles the same HLSL file twice, with entry points vertexMain and pixelMain at shader
        /// model 3.0, once over a Solid base and once over TransparentAlphaChannel. Both use
        /// SetShaderConstants as their callback. MineLights must run before the arrays are filled,
        /// because it builds _lights.
        /// </summary>
        private void AddShadersToWorld(SceneNode world)
        {
            _lights = new List<LightSceneNode>();
            string path = Path.Combine(FCResourceManager.FullResourceDirectory, "pottershader.hlsl");
            GPUProgrammingServices GPUProgrammingServices = FCRoot.VideoDriver.GPUProgrammingServices;
            OnShaderConstantSetDelegate shaderDelegate = SetShaderConstants;
            shaderMat = GPUProgrammingServices.AddHighLevelShaderMaterialFromFiles(path, "vertexMain", VertexShaderType._3_0, path, "pixelMain", PixelShaderType._3_0, shaderDelegate, MaterialType.Solid, 0);
            shaderMatTransparent = GPUProgrammingServices.AddHighLevelShaderMaterialFromFiles(path, "vertexMain", VertexShaderType._3_0, path, "pixelMain", PixelShaderType._3_0, shaderDelegate, MaterialType.TransparentAlphaChannel, 0);

            MineLights(FCRoot.SceneManager.RootSceneNode);

            lights1 = new float[16];
            lights2 = new float[16];
            lights3 = new float[16];
            lights4 = new float[16];

            radiuses = new float[16];
            visibility = new float[16];

            // Light n goes to array n / 4 at offset (n % 4) × 4. For example, light 6 fills
            // lights2[8..11] and radiuses[6]. Lights past the sixteenth are ignored, and slots
            // with no light stay 0.
            for (int arrays = 0; arrays < 4; arrays++)
            {
                float[] useArray;
                switch (arrays)
                {
                    case (0): useArray = lights1; break;
                    case (1): useArray = lights2; break;
                    case (2): useArray = lights3; break;
                    default: useArray = lights4; break;
                }

                for (int vals = 0; vals < 4 && _lights.Count > arrays * 4 + vals; vals++)
                {
                    LightSceneNode currNode = _lights[arrays * 4 + vals];
                    // Positions are read once here, so the shader sees where each light was at
                    // load time.
                    currNode.UpdateAbsolutePosition();
                    useArray[vals * 4 + 0] = currNode.AbsolutePosition.X;
                    useArray[vals * 4 + 1] = currNode.AbsolutePosition.Y;
                    useArray[vals * 4 + 2] = currNode.AbsolutePosition.Z;
                    useArray[vals * 4 + 3] = 1;

                    radiuses[arrays * 4 + vals] = currNode.LightData.Radius;
                }
            }
        }

        /// <summary>
        /// Called while rendering any shader material. It uploads the Projection × View × World
        /// matrix, the light positions from load time, each light's current visibility, the radii
        /// with flicker and the ambient level.
        /// </summary>
        private void SetShaderConstants(MaterialRendererServices services, int id)
        {
            Matrix4 mWorldViewProj;

            mWorldViewProj = FCRoot.VideoDriver.GetTransform(TransformationState.Projection);
            mWorldViewProj *= (FCRoot.VideoDriver.GetTransform(TransformationState.View));
            mWorldViewProj *= (FCRoot.VideoDriver.GetTransform(TransformationState.World));


            services.SetVertexShaderConstant("mWorldViewProj", mWorldViewProj.M);

            services.SetVertexShaderConstant("lights1", lights1);
            services.SetVertexShaderConstant("lights2", lights2);
            services.SetVertexShaderConstant("lights3", lights3);
            services.SetVertexShaderConstant("lights4", lights4);

            // Looked up by name on the first call and cached after that.
            if (firelight == null)
            {
                firelight = new LightSceneNode(SceneManager.GetSceneNodeFromName("Firelight").Raw);
            }

            int i;
            // Only as many entries as there are lights, up to 16, are refreshed; the rest stay 0.
            for (i = 0; i < 16 && i < _lights.Count; i++)
            {
                visibility[i] = (_lights[i].Visible) ? 1 : 0;
            }

            float rand = FCHelper.GetNormalRandom(0, 5);
            // A new array on each call keeps the random offset from building up in the stored
            // radiuses.
            float[] radiusesWithFire = new float[16];

            for (int j = 0; j < radiusesWithFire.Length; j++)
            {
                // Every light named "Firelight" gets a new random offset from GetNormalRandom(0,
                // 5) added to its radius on each call; the j < Count test keeps the index inside
                // _lights.
                if (j < _lights.Count && _lights[j].Name == "Firelight")
                {
                    radiusesWithFire[j] = radiuses[j] + rand;
                }
                else
                {
                    radiusesWithFire[j] = radiuses[j];
                }
            }

            services.SetPixelShaderConstant("radiuses", radiusesWithFire);

            services.SetPixelShaderConstant("visibility", visibility);

            services.SetPixelShaderConstant("ambient", ambient);
        }

        /// <summary>
        /// Distance moved per SlideCam call. Holding B in practice mode raises it to 20, and
        /// nothing here sets it back to 3.
        /// </summary>
        float camSpeed = 3;
        /// <summary>
        /// Moves the camera a fixed camSpeed toward PlayerLocation on each call, not scaled by
        /// frame time, and returns true once it is within 2 × camSpeed (6 units at the default
        /// speed). The first call also starts the background music, once.
        /// </summary>
        public bool SlideCam()
        {
            if (!_playedBG)
            {
                FCMusicManager.Play("bg", false);
                _playedBG = true;
            }

            if (PracticeMode())
            {
                if (FCRoot.MotionControllers.GetButton(ControllerButton.B))
                {
                    camSpeed = 20;
                }
            }

            FCRoot.SceneManager.ActiveCamera.Position += (FCRoot.SceneManager.GetSceneNodeFromName("PlayerLocation").AbsolutePosition - FCRoot.SceneManager.ActiveCamera.Position).Normalize() * camSpeed;
            return (FCRoot.SceneManager.ActiveCamera.Position - FCRoot.SceneManager.GetSceneNodeFromName("PlayerLocation").AbsolutePosition).Length < 2 * camSpeed;
        }

        /// <summary>
        /// Snaps straight to the playing position and turns the scoreboard on.
        /// </summary>
        public void SetCamPos()
        {
            FCRoot.SceneManager.ActiveCamera.Position = FCRoot.SceneManager.GetSceneNodeFromName("PlayerLocation").AbsolutePosition;
            FCRoot.SceneManager.ActiveCamera.Target = FCRoot.SceneManager.GetSceneNodeFromName("ScoreRegion").AbsolutePosition;
            _showScoreBoard = true;
        }

        public void DeleteExtras()
        {
            for (int i = 0; i < 12; i++)
            {
                FCRoot.SceneManager.GetSceneNodeFromName("extra" + i.ToString()).Visible = false;
            }
        }

        /// <summary>
        /// Sends messages such as "OPDI True" and "OPDO False" (bool.ToString output), which
        /// RecieveOptions parses on the other side.
        /// </summary>
        public void SyncOptions()
        {
            if (_isNetworked)
            {
                FCRoot.SkypeManager.SendData("OPDI " + _doubleIn.ToString());
                FCRoot.SkypeManager.SendData("OPDO " + _doubleOut.ToString());
            }
        }

        /// <summary>
        /// Takes at most one message per call. It returns true only after the OPDO message, so the
        /// double-in rule must arrive first for both rules to be set by the time the caller sees
        /// true.
        /// </summary>
        public bool RecieveOptions()
        {
            lock (_recievedData)
            {
                if (_recievedData.Count > 0 && _recievedData.Peek().Contains("OP"))
                {
                    string msg = _recievedData.Dequeue();
                    if (msg.Contains("DI"))
                    {
                        // IndexOf + 5 skips "OPDI " and its space, so "OPDI True" yields "True".
                        _doubleIn = bool.Parse(msg.Substring(msg.IndexOf("OPDI") + 5));
                    }
                    else if (msg.Contains("DO"))
                    {
                        _doubleOut = bool.Parse(msg.Substring(msg.IndexOf("OPDO") + 5));
                        return true;
                    }
                }
            }
            return false;
        }

        public void DisplayOptionsOn()
        {
            _displayOptions = true;
        }

        public void DisplayOptionsOff()
        {
            _displayOptions = false;
        }

        /// <summary>
        /// Sets the turn label except in practice mode, then waits for the A press on controller 0.
        /// </summary>
        public bool MyThrowStart()
        {
            if (!_practiceMode)
            {
                if (SkypeGameRoot.Player1.Name == "")
                {
                    _activePlayer = "Player 1's Turn";
                }
                else
                {
                    _activePlayer = SkypeGameRoot.Player1.Name + "'s Turn";
                }
            }
            return ThrowStart(0);
        }
        public bool MyThrowEnd()
        {
            return ThrowEnd(0);
        }
        public void GetADart()
        {
            // If the previous turn ended (three darts or a bust), its darts are cleared first.
            // ThreeDartsThrown also calls ShowDemoNagScreen when it returns true.
            if (ThreeDartsThrown())
            {
                ClearDarts();
            }

            Dart dart = new Dart(this);
            // Spawns 10 below and 10 to the side (-Z) of the camera.
            dart.Node.Position = FCRoot.SceneManager.ActiveCamera.Position + new Vector3D(0, -10, -10);
            // The new dart becomes the last entry, which every later step of the throw acts on.
            _darts.Add(dart);
        }
        public void ShootMyDart()
        {
            ShootDart(0);
        }
        /// <summary>
        /// Checked each step of the flight. When networked, it sends the dart position as a BP
        /// message each time so the other side can mirror the flight. A hit is when the dart
        /// reaches the board's X or drops below Y 0, and Hit then pins it.
        /// </summary>
        public bool DartHit()
        {
            if (_isNetworked)
            {
                Vector3D position = _darts[_darts.Count - 1].Node.AbsolutePosition;
                FCRoot.SkypeManager.SendData(V3DToString("BP ", position));
            }

            if (_darts[_darts.Count - 1].Node.AbsolutePosition.X <= _target.Node.AbsolutePosition.X || _darts[_darts.Count -1].Node.AbsolutePosition.Y < 0)
            {
                _darts[_darts.Count - 1].Hit(_target.Node.AbsolutePosition.X);
                SkypeGameRoot.PlaySound("Dartboard impact");
                return true;
            }
            return false;
        }
        /// <summary>
        /// Each call adds a random yaw of −15 to 14 (Next(30) gives 0 to 29, minus 15) and −10 on
        /// Z.
        /// </summary>
        public void AngleDart()
        {
            AnimatedMeshSceneNode dart = _darts[_darts.Count - 1].Node;
            dart.Rotation += new Vector3D(0, GetAngleAdjust(), -10);
        }
        private static int GetAngleAdjust()
        {
            return FCHelper.Randomness.Next(30) - 15;
        }
        public bool IsBullsEye()
        {
            if (_target.GetScoreAtPoint(_darts[_darts.Count - 1].Node.AbsolutePosition) == 50)
            {
                SetScoreString(50);
                return true;
            }
            return false;
        }
        /// <summary>
        /// The first call starts the display timer. Later calls return true once it has finished,
        /// clearing it so Draw stops drawing the image.
        /// </summary>
        public bool ShowBullsEye()
        {
            if (_bullsEyeDisplayTimer == null)
            {
                _bullsEyeDisplayTimer = new FCIntegratedTimeSpan(1);
            }
            else
            {
                if (_bullsEyeDisplayTimer.HasFinished)
                {
                    _bullsEyeDisplayTimer = null;
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Scores the last dart for the local player. Under double-in, a non-double at 501 takes
        /// nothing off and sets _mustDoubleIn. A turn is undone when the total goes below 0, lands
        /// on 1, or reaches 0 on a non-double under double-out; the last case sets _mustDoubleOut
        /// instead of _busted. The new total goes to the scoreboard and, when networked, to the
        /// other side.
        /// </summary>
        public void AddMyScore()
        {
            if (_isNetworked)
            {
                Vector3D position = _darts[_darts.Count - 1].Node.AbsolutePosition;
                FCRoot.SkypeManager.SendData(V3DToString("HP ", position));
            }

            int lastScore = _target.GetScoreAtPoint(_darts[_darts.Count - 1].Node.AbsolutePosition);


            if (!(_myScore == 501 && !_target.IsDouble(_darts[_darts.Count - 1].Node.AbsolutePosition) && _doubleIn))
            {
                _scores.Add(lastScore);
                _myScore -= _target.GetScoreAtPoint(_darts[_darts.Count - 1].Node.AbsolutePosition);
                _mustDoubleIn = false;
            }
            else
            {
                _mustDoubleIn = true;
            }

            // For example, with 40 left, darts of 20 and 25 give −5. That is a bust, and adding
            // back _scores (20 + 25) restores 40.
            if (((_myScore == 0 && !_target.IsDouble(_darts[_darts.Count - 1].Node.AbsolutePosition) && _doubleOut) || _myScore == 1 || _myScore < 0))
            {
                if (_myScore == 0 && !_target.IsDouble(_darts[_darts.Count - 1].Node.AbsolutePosition) && _doubleOut)
                {
                    _mustDoubleOut = true;
                }
                else
                {
                    _busted = true;
                }

                foreach (int k in _scores)
                {
                    _myScore += k;
                }
                _scores.Clear();
            }
            // Runs after the flags are set, so the caption carries Bust or Must Double Out.
            SetScoreString(lastScore);

            _scoreBoard.RecordScore(true, _myScore);

            if (_isNetworked)
            {
                // The message looks like "SCORE 40" or "SCORE 40 BUST"; RecordOpponentScore parses
                // it.
                FCRoot.SkypeManager.SendData("SCORE " + _myScore + (_busted ? " BUST" : ""));
            }
        }
        /// <summary>
        /// A bust ends the turn early in the same way as the third dart; _mustDoubleOut alone does
        /// not.
        /// </summary>
        public bool ThreeDartsThrown()
        {
            if (_darts.Count >= 3 || _busted)
            {
                ShowDemoNagScreen();
                return true;
            }
            return false;
        }
        /// <summary>
        /// Destroys each dart's physics entity and resets the per-turn state; _mustDoubleIn is left
        /// as it is.
        /// </summary>
        public void ClearDarts()
        {
            foreach (Dart d in _darts)
            {
                d.Destroy();
            }

            _darts.Clear();
            _scores.Clear();
            _busted = false;
            _mustDoubleOut = false;
        }
        public bool HisThrowStart()
        {
            if (SkypeGameRoot.Player2.Name == "")
            {
                _activePlayer = "Player 2's Turn";
            }
            else
            {
                _activePlayer = SkypeGameRoot.Player2.Name + "'s Turn";
            }

            // With a second controller the other player uses it; otherwise both players share
            // controller 0.
            if (FCRoot.MotionControllers.Count > 1)
            {
                return ThrowStart(1);
            }
            else
            {
                return ThrowStart(0);
            }
        }
        public bool HisThrowEnd()
        {
            if (FCRoot.MotionControllers.Count > 1)
            {
                return ThrowEnd(1);
            }
            else
            {
                return ThrowEnd(0);
            }
        }
        public void ShootHisDart()
        {
            if (FCRoot.MotionControllers.Count > 1)
            {
                ShootDart(1);
            }
            else
            {
                ShootDart(0);
            }
        }
        /// <summary>
        /// Local counterpart of AddMyScore for the second player: it pins the dart first, applies
        /// the same double-in and bust rules to _hisScore, and sends nothing over the network.
        /// </summary>
        public void AddHisScore()
        {
            _darts[_darts.Count - 1].Hit(_target.Node.AbsolutePosition.X);

            int lastScore = _target.GetScoreAtPoint(_darts[_darts.Count - 1].Node.AbsolutePosition);

            if (!(_hisScore == 501 && !_target.IsDouble(_darts[_darts.Count - 1].Node.AbsolutePosition) && _doubleIn))
            {
                _scores.Add(lastScore);
                _hisScore -= _target.GetScoreAtPoint(_darts[_darts.Count - 1].Node.AbsolutePosition);
                _mustDoubleIn = false;
            }
            else
            {
                _mustDoubleIn = true;
            }

            if (((_hisScore == 0 && !_target.IsDouble(_darts[_darts.Count - 1].Node.AbsolutePosition) && _doubleOut) || _hisScore == 1 || _hisScore < 0))
            {
                if (_hisScore == 0 && !_target.IsDouble(_darts[_darts.Count - 1].Node.AbsolutePosition) && _doubleOut)
                {
                    _mustDoubleOut = true;
                }
                else
                {
                    _busted = true;
                }

                foreach (int k in _scores)
                {
                    _hisScore += k;
                }
                _scores.Clear();
            }
            SetScoreString(lastScore);

            _scoreBoard.RecordScore(false, _hisScore);
        }
        /// <summary>
        /// Sets the opponent's turn label and returns true once the head of the queue is exactly
        /// "SHOOT".
        /// </summary>
        public bool RecieveStart()
        {
            if (SkypeGameRoot.Player2.Name == "")
            {
                _activePlayer = "Player 2's Turn";
            }
            else
            {
                _activePlayer = SkypeGameRoot.Player2.Name + "'s Turn";
            }

            lock (_recievedData)
            {
                if (_recievedData.Count > 0 && _recievedData.Peek() == "SHOOT")
                {
                    _recievedData.Dequeue();
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Takes one message per call. A BP message moves the current dart to the reported position
        /// and returns false because the dart is still flying; an HP message places it where it
        /// landed, plays the impact sound and returns true.
        /// </summary>
        public bool RecieveEnd()
        {
            lock (_recievedData)
            {
                if (_recievedData.Count > 0 && _recievedData.Peek().Contains("BP"))
                {
                    string msg = _recievedData.Dequeue();
                    Vector3D position = V3DFromString("BP", msg);
                    _darts[_darts.Count - 1].Node.Position = position;
                    return false;
                }
                else if (_recievedData.Count > 0 && _recievedData.Peek().Contains("HP"))
                {
                    string msg = _recievedData.Dequeue();
                    Vector3D position = V3DFromString("HP", msg);
                    _darts[_darts.Count - 1].Node.Position = position;
                    SkypeGameRoot.PlaySound("Dartboard impact");
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// First drops any HP messages left at the head of the queue, then parses a SCORE message.
        /// For example, with _hisScore at 301, "SCORE 241" shows a caption for 60 and stores 241.
        /// With " BUST" on the end, that suffix is cut off and _busted is set before parsing.
        /// </summary>
        public bool RecordOpponentScore()
        {
            lock (_recievedData)
            {
                while (_recievedData.Count > 0 && _recievedData.Peek().Contains("HP"))
                {
                    _recievedData.Dequeue();
                }
                if (_recievedData.Count > 0 && _recievedData.Peek().Contains("SCORE"))
                {
                    string msg = _recievedData.Dequeue();
                    if (msg.Contains("BUST"))
                    {
                        _busted = true;
                        msg = msg.Substring(0, msg.IndexOf(" BUST"));
                    }
                    int score = int.Parse(msg.Substring(msg.IndexOf("SCORE") + 6));
                    SetScoreString(_hisScore - score);
                    _hisScore = score;
                    _scoreBoard.RecordScore(false, _hisScore);
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// The local score is checked first. Because AddMyScore undoes totals below 0, it reaches
        /// this branch at exactly 0.
        /// </summary>
        public bool GameOver()
        {
            if (_myScore <= 0)
            {
                if (_isNetworked || _practiceMode)
                {
                    _activePlayer = "You Win!";
                }
                else
                {
                    if (SkypeGameRoot.Player1.Name == "")
                    {
                        _activePlayer = "Player 1 Wins!";
                    }
                    else
                    {
                        _activePlayer = SkypeGameRoot.Player1.Name + " Wins!";
                    }
                }
                return true;
            }
            else if (_hisScore <= 0)
            {
                if (_isNetworked)
                {
                    _activePlayer = "You Lose!";
                }
                else
                {
                    if (SkypeGameRoot.Player2.Name == "")
                    {
                        _activePlayer = "Player 2 Wins!";
                    }
                    else
                    {
                        _activePlayer = SkypeGameRoot.Player2.Name + " Wins!";
                    }
                }
                return true;
            }
            return false;
        }
        public void ShowGameOverInstructions()
        {
            _gameOver = true;
        }
        /// <summary>
        /// Both totals return to 501, and the turn state, scoreboard, labels and caption are
        /// cleared.
        /// </summary>
        public override void ResetGame()
        {
            _reset = true;
            _myScore = 501;
            _hisScore = 501;
            ClearDarts();
            _scoreBoard.Clear();
            _activePlayer = "";
            _gameOver = false;
            _scoreString = "";
        }

        int maxY;
        int initY;
        /// <summary>
        /// Resets the highest reading on each call and returns true on the frame A is pressed.
        /// </summary>
        private bool ThrowStart(int controller)
        {
            maxY = 0;
            if (FCRoot.MotionControllers.GetButtonPress(ControllerButton.A, controller))
            {
                initY = FCRoot.MotionControllers.GetAxis(ControllerAxis.Y, controller);
                return true;
            }
            return false;
        }
        /// <summary>
        /// While A is held it tracks the highest Y axis reading, and it returns true once A is
        /// released. Because the maximum starts at 0, readings that are all negative leave it at 0.
        /// </summary>
        private bool ThrowEnd(int controller)
        {
            if (FCRoot.MotionControllers.GetAxis(ControllerAxis.Y, controller) > maxY)
            {
                maxY = FCRoot.MotionControllers.GetAxis(ControllerAxis.Y, controller);
            }
            return !FCRoot.MotionControllers.GetButton(ControllerButton.A, controller);
        }
        /// <summary>
        /// Turns the recorded swing into a launch velocity. For example, maxY 1050 and X axis 400
        /// give lr 10 and up 200, so the velocity is (−220, 14 + 10 − 100/105 ≈ 23.05, 23). A
        /// harder swing adds more speed toward −X and more lift.
        /// </summary>
        public void ShootDart(int controller)
        {
            if (_isNetworked)
            {
                FCRoot.SkypeManager.SendData("SHOOT");
            }

            float lr = FCRoot.MotionControllers.GetAxis(ControllerAxis.X, controller) / 40f;
            float up = maxY - 850;

            _darts[_darts.Count - 1].Shoot(new Vector3D(-200 - (up / 10), 14 + (up / 20) - (lr * lr / 105), 13 + lr));

        }

        /// <summary>
        /// Builds the caption from the dart's total points and the flags. Triples and doubles show
        /// the segment number (60 → "Triple 20"). Bust takes precedence over Must Double Out, which
        /// takes precedence over Must Double In; the double branch only adds Bust.
        /// </summary>
        private void SetScoreString(int score)
        {
            if (_target.IsTriple(_darts[_darts.Count - 1].Node.AbsolutePosition))
            {
                _scoreString = "Triple " + (score / 3).ToString();
                if (_busted)
                {
                    _scoreString += ", Bust";
                    return;
                }
                else if (_mustDoubleOut)
                {
                    _scoreString += ", Must Double Out";
                    return;
                }
                else if (_mustDoubleIn)
                {
                    _scoreString += ", Must Double In";
                    return;
                }

                _scoreString += "!!!";
            }
            else if (_target.IsDouble(_darts[_darts.Count - 1].Node.AbsolutePosition))
            {
                _scoreString = "Double " + (score / 2).ToString();
                if (_busted)
                {
                    _scoreString += ", Bust";
                    return;
                }
                _scoreString += "!";
            }
            else
            {
                _scoreString = score.ToString();
                if (_busted)
                {
                    _scoreString += ", Bust";
                    return;
                }
                else if (_mustDoubleOut)
                {
                    _scoreString += ", Must Double Out";
                    return;
                }
                else if (_mustDoubleIn)
                {
                    _scoreString += ", Must Double In";
                }
            }
        }

    }
}
