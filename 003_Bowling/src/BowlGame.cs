/*
 * Runs one bowling match on top of NetGame. LoadContent builds the alley: it places the camera,
 * makes physics entities for the floor, walls and gutters, sets up ten pins and the animated
 * spectators, and loads textures and music. Draw then renders the scene with overlays. Most public
 * methods do one step or test one condition and return true when it is finished, so a caller can
 * poll them each update to move through a turn. The _pins list, the throw counter and the swing
 * readings (_initX, _minZ) carry state from BowlMotionStart through BowlMotionEnd to ShootBall. In
 * networked play, local actions send text messages such as START, SHOOT, PINS and OP, and the
 * matching Receive methods read them from the shared queue.
 */
using System;
using System.Collections.Generic;
using IrrlichtNETCP;
using PririTo;
using PririTo.Physics;
using PririTo.Resources;
using SkypeGame;
using SkypeGame.Games;
using SkypeGame.Characters;
using Bowling.Objects;
using PririTo.Timing;
using PririTo.Loading;
using IrrlichtNETCP.Extensions;


namespace Bowling
{
    class BowlGame : NetGame
    {
        /// <summary>
        /// Count of spectator nodes, named "extra0" through "extra18". LoadContent indexes
        /// extraAnims with the same counter, so that array must hold at least this many entries.
        /// </summary>
        private const int NUM_EXTRAS = 19;

        /// <summary>
        /// Static, so it is shared by every BowlGame. BuildWorldChunk sets it whenever it builds
        /// the node named "floor", and a later build replaces it.
        /// </summary>
        public static FCEntity   Floor;

        /// <summary>
        /// Pins still standing. ResetPin always removes before it adds, so each ID from 1 to 10
        /// appears at most once, and 10 - Count gives the pins knocked down since the last full
        /// reset.
        /// </summary>
        List<Pin>           _pins;
        /// <summary>
        /// Camera heading in radians in the X/Z plane. RotateCam advances it from 2 up to 2π, and
        /// SlideCam and SetCamPos fix it at 2π, which faces +X.
        /// </summary>
        float               _angle = 2;
        /// <summary>
        /// Radians added per RotateCam call. At the default of .015, turning from 2 to 2π takes
        /// about 286 calls.
        /// </summary>
        float               _rotSpeed = .015f;

        /// <summary>
        /// Units the camera moves per SlideCam call. It also sets SlideCam's arrival distance.
        /// </summary>
        float               _camSpeed = 3;
        /// <summary>
        /// _initX is the controller X axis when A is pressed. _minZ is the lowest Z reading during
        /// the swing; it is reset to -1000 and only changes when a reading falls below that.
        /// </summary>
        int                 _initX, _minZ;
        /// <summary>
        /// Passed to ScoreBoard.Render to show whose turn it is. SetMyTurn and SetHisTurn switch
        /// it.
        /// </summary>
        bool                _myTurn = true;
        /// <summary>
        /// Starts from Options. ReceiveOptions can overwrite it with the other side's value before
        /// SetBumpers reads it.
        /// </summary>
        bool                _bumpers;

        ScoreBoard          _scoreBoard;
        Texture             _strike, _spare, _perfectGame, _readyImage, _pinsLeftBG;
        /// <summary>
        /// Overlay textures for the pins-left display; the pin with ID i uses the entry at index i
        /// - 1.
        /// </summary>
        List<Texture>       _pinsLeft;

        bool                _showScoreBoard = false;
        bool                _readyToBowl = false;
        Ball                _ball;
        /// <summary>
        /// Throws by the current bowler in the current frame. The two FrameIsOver methods and
        /// ResetGame set it back to 0, and a value of exactly 2 makes ShowStrikeOrSpare pick the
        /// spare splash.
        /// </summary>
        int                 _ballsThrownThisFrame;
        /// <summary>
        /// Each timer is non-null only while its splash is showing. Draw tests for null, and the
        /// Show methods clear the timer once it has finished.
        /// </summary>
        FCIntegratedTimeSpan _strikeTimer, _spareTimer, _perfectGameTimer;

        bool _gameOver = false;

        public BowlGame(bool multiplayer, bool networked)
            : base(multiplayer, networked, "Maps/bowling.lvl", "Maps/bowling.es")
        {
        }

        public override void Initialize()
        {
            Initialize(new Vector3D(0, -140, 0));
        }

        public override void LoadContent(FCLoader loader)
        {
            // The base call loads the level and entity files named in the constructor, so the
            // named scene nodes used below exist only after it.
            base.LoadContent(loader);

            loader.TaskDescription = "Setting up Camera";
            
            FCRoot.SceneManager.ActiveCamera.Position = FCRoot.SceneManager.GetSceneNodeFromName("CamStartPos").AbsolutePosition;
           
            // The target is one unit away along the heading. At _angle = 2 that is cos ≈ -0.42 and
            // sin ≈ 0.91, so the camera starts looking mostly along +Z.
            FCRoot.SceneManager.ActiveCamera.Target = FCRoot.SceneManager.ActiveCamera.Position + 
                new Vector3D(NewMath.FCos(_angle), 0, NewMath.FSin(_angle));
            
            loader.LoadProgress = 0.35f;
            loader.TaskDescription = "Building Alley";
            
            _bumpers = Options.Bumpers;
            _scoreBoard = new ScoreBoard();

            _pinsLeftBG = FCResourceManager.GetTexture("Textures/pinsLeftBG.png");
            _pinsLeft = new List<Texture>();
            // Loads pinsLeft1.png through pinsLeft10.png in ID order, which keeps the index rule
            // on _pinsLeft.
            for (int i = 1; i <= 10; i++)
                _pinsLeft.Add(FCResourceManager.GetTexture("Textures/pinsLeft" + i.ToString() + ".png"));

            string[] nodeNames = new string[] { "floor", "wall1", "wall2", "gutters" };
            // Each of these scene nodes becomes a physics entity built from its transformed
            // bounding box.
            foreach (string s in nodeNames)
            {
                BuildWorldChunk(s);
            }

            loader.LoadProgress = 0.45f;
            loader.TaskDescription = "Setting up Pins";

            _pins = new List<Pin>(10);
            // The list is empty here, so each ResetPin only adds a new pin at its marker.
            ResetPins();

            loader.LoadProgress = 0.5f;
            loader.TaskDescription = "Populating Alley";
            string[] extraAnims = new string[] {"bowl", "idle", "idle", "bowl", "win", "idle", "idle", "idle", "idle", "win",
                                                "win", "idle", "idle", "idle", "lose", "idle", "idle", "win", "idle"};
            for (int i = 0; i < NUM_EXTRAS; i++)
            {
                AnimatedMeshSceneNode anim = new AnimatedMeshSceneNode(
                    FCRoot.SceneManager.GetSceneNodeFromName("extra" + i.ToString()).Raw);
                Character.RandomizeExtra(anim, FCRoot.SceneManager);
                anim.SetXAnimation(extraAnims[i]);
                anim.Play(-1, true);

                // Nineteen steps of .4/19 move progress from 0.5 to about 0.9. The next line sets
                // exactly 0.9 so float rounding does not carry over.
                loader.LoadProgress += .4f / NUM_EXTRAS;
            }
            
            loader.LoadProgress = 0.9f;
            loader.TaskDescription = "Lighting";
            

            _strike = FCResourceManager.GetTexture("Textures/strike.png");
            _spare = FCResourceManager.GetTexture("Textures/spare.png");
            _perfectGame = FCResourceManager.GetTexture("Textures/perfectGame.png");
            _readyImage = FCResourceManager.GetTexture("Textures/readyToBowl.png");
            
            loader.LoadProgress = 0.99f;
            FCMusicManager.Add("bg", "ambient.ogg");
            FCMusicManager.Play("bg", true);
            loader.TaskDescription = "Done";
        }

        private void BuildWorldChunk(string nodeName)
        {
            BuildWorldChunk(nodeName, new Vector3D());
        }

        /// <summary>
        /// Rotation is applied to the entity after creation, so the physics box keeps the size of
        /// the node's bounding box.
        /// </summary>
        private void BuildWorldChunk(string nodeName, Vector3D rotation)
        {
            SceneNode s = FCRoot.SceneManager.GetSceneNodeFromName(nodeName);
            FCEntity e = PhysicsManager.CreateEntity(s, s.TransformedBoundingBox, true);
            e.Rotation = rotation;

            if (nodeName == "floor")
            {
                Floor = e;
            }
        }

        public void ResetPins()
        {
            for (int i = 1; i <= 10; i++)
                ResetPin(i);
        }

        /// <summary>
        /// Linear search over the standing pins. Returns null when that ID has been removed.
        /// </summary>
        private Pin GetPin(int ID)
        {
            foreach (Pin p in _pins)
            {
                if (p.ID == ID)
                    return p;
            }
            return null;
        }

        /// <summary>
        /// Any existing pin with this ID is destroyed first, so calling this on a standing pin puts
        /// it back upright at its marker. The new pin is placed 32 units above the scene node
        /// "pinN".
        /// </summary>
        private void ResetPin(int ID)
        {
            RemovePin(ID);

            _pins.Add(new Pin(this, ID));
            _pins[_pins.Count - 1].Entity.Position = FCRoot.SceneManager.GetSceneNodeFromName("pin" + ID.ToString()).AbsolutePosition + new Vector3D(0, 32, 0);
        }

        private void RemovePin(int ID)
        {
            // Iterates backwards so RemoveAt does not shift an unvisited entry past the loop, and
            // removes every match.
            for (int i = _pins.Count - 1; i >= 0; i--)
            {
                if (_pins[i].ID == ID)
                {
                    _pins[i].Destroy();
                    _pins.RemoveAt(i);
                }
            }
        }

        public override void Draw()
        {
            // Overlays are drawn after DrawAll and before EndScene, so they appear on top of the
            // 3D scene.
            _sceneMgr.VideoDriver.BeginScene(true, true, Color.Black);
            _sceneMgr.DrawAll();

            if (_showScoreBoard)
            {
                _scoreBoard.Render(_myTurn);
            }
            if (_readyToBowl)
            {
                // Places the image in the bottom-right corner: screen size minus image size gives
                // its top-left point.
                FCRoot.VideoDriver.Draw2DImage(_readyImage,
                    (Position2D)(FCRoot.VideoDriver.ScreenSize - _readyImage.OriginalSize), true);
                // Only after the first throw of a frame. The background is drawn, then one overlay
                // per standing pin, all at the same position so they stack.
                if (_ballsThrownThisFrame > 0)
                {
                    FCRoot.VideoDriver.Draw2DImage(_pinsLeftBG, new Position2D(0, 93));
                    foreach (Pin p in _pins)
                    {
                        FCRoot.VideoDriver.Draw2DImage(_pinsLeft[p.ID - 1], new Position2D(0, 93), true);
                    }
                }
            }
            
            if (_gameOver)
            {
                _scoreBoard.DrawWinnerAndGameOverInstructions();
            }

            // Each splash draws only while its timer exists, so several can show at once.
            if (_strikeTimer != null)
            {
                base.DrawSplashTexture(_strikeTimer, _strike);
            }
            if (_spareTimer != null)
            {
                base.DrawSplashTexture(_spareTimer, _spare);
            }
            if (_perfectGameTimer != null)
            {
                base.DrawSplashTexture(_perfectGameTimer, _perfectGame);
            }

            _sceneMgr.VideoDriver.EndScene();
        }

        public override void Teardown()
        {
            // Music fades before the base teardown runs.
            FCMusicManager.FadeOut(500);
            base.Teardown();
        }

        public bool RotateCam()
        {
            // In practice mode, holding B switches to the faster speed. Nothing sets the old speed
            // back during this game.
            if (base.PracticeMode() && FCRoot.MotionControllers.GetButton(ControllerButton.B))
            {
                _rotSpeed = 0.04f;
            }
            _angle += _rotSpeed;

            FCRoot.SceneManager.ActiveCamera.Target = FCRoot.SceneManager.ActiveCamera.Position +
                new Vector3D(NewMath.FCos(_angle), 0, NewMath.FSin(_angle));

            // True once the heading reaches 2π. From the start value 2 that is a turn of about
            // 245 degrees.
            return _angle >= galreNia.Mathematics.PI2f;
        }

        public bool SlideCam()
        {
            // The target keeps the camera's current height, so the camera only moves in X and Z.
            Vector3D finalPos = FCRoot.SceneManager.GetSceneNodeFromName("PlayerLocation").AbsolutePosition;
            finalPos.Y = FCRoot.SceneManager.ActiveCamera.Position.Y;

            if (base.PracticeMode() && FCRoot.MotionControllers.GetButton(ControllerButton.B))
            {
                _camSpeed = 20;
            }
            // A fixed-length step along the normalized direction, so the camera moves _camSpeed
            // units per call whatever the distance.
            FCRoot.SceneManager.ActiveCamera.Position =
                FCRoot.SceneManager.ActiveCamera.Position + 
                    (finalPos - FCRoot.SceneManager.ActiveCamera.Position).Normalize() * _camSpeed;
            _angle = galreNia.Mathematics.PI2f;

            FCRoot.SceneManager.ActiveCamera.Target =
                FCRoot.SceneManager.ActiveCamera.Position +
                    new Vector3D(NewMath.FCos(_angle), 0, NewMath.FSin(_angle));

            
            // Done once within 2 * _camSpeed (6 units by default). With a fixed step, a smaller
            // threshold could make the camera overshoot back and forth without ever arriving.
            return (FCRoot.SceneManager.ActiveCamera.Position - finalPos).Length < 2 * _camSpeed;
        }

        /// <summary>
        /// Jumps straight to the end position of SlideCam and turns the scoreboard on. That flag is
        /// set nowhere else, so the scoreboard appears only after this call.
        /// </summary>
        public void SetCamPos()
        {
            Vector3D finalPos = FCRoot.SceneManager.GetSceneNodeFromName("PlayerLocation").AbsolutePosition;
            finalPos.Y = FCRoot.SceneManager.ActiveCamera.Position.Y;
            FCRoot.SceneManager.ActiveCamera.Position = finalPos;
            _angle = galreNia.Mathematics.PI2f;
            FCRoot.SceneManager.ActiveCamera.Target =
                FCRoot.SceneManager.ActiveCamera.Position +
                    new Vector3D(NewMath.FCos(_angle), 0, NewMath.FSin(_angle));

            _showScoreBoard = true;
        }

        public void DeleteExtras()
        {
            for (int i = 0; i < NUM_EXTRAS; i++)
            {
                // Hides the nodes; they stay in the scene.
                FCRoot.SceneManager.GetSceneNodeFromName("extra" + i.ToString()).Visible = false;
            }
        }

        public void SyncOptions()
        {
            if (_isNetworked)
            {
                // bool.ToString gives "True" or "False", so the message is "OPTrue" or "OPFalse".
                // ReceiveOptions parses that suffix.
                FCRoot.SkypeManager.SendData("OP" + _bumpers.ToString());
            }
        }

        public bool ReceiveOptions()
        {
            // The queue is locked because it is shared with the code that fills it. A message is
            // taken only when the one at the front contains "OP"; otherwise it stays for another
            // Receive method, and this call returns false.
            lock (_recievedData)
            {
                if (_recievedData.Count > 0 && _recievedData.Peek().Contains("OP"))
                {
                    String receivedData = _recievedData.Dequeue();
                    // Parses everything after "OP". bool.Parse accepts the "True" or "False" that
                    // SyncOptions sends.
                    _bumpers = bool.Parse(receivedData.Substring(receivedData.IndexOf("OP") + 2));
                    return true;
                }
                return false;
            }
        }

        public void SetNames()
        {
            // An empty name falls back to a default label. In practice mode the second name is
            // left blank.
            if (SkypeGameRoot.Player1.Name == "")
            {
                _scoreBoard.SetName(true, "Player 1");
            }
            else
            {
                _scoreBoard.SetName(true, SkypeGameRoot.Player1.Name);
            }

            if (_practiceMode)
            {
                _scoreBoard.SetName(false, "");
            }
            else
            {
                if (SkypeGameRoot.Player2.Name == "")
                {
                    _scoreBoard.SetName(false, "Player 2");
                }
                else
                {
                    _scoreBoard.SetName(false, SkypeGameRoot.Player2.Name);
                }
            }
        }

        public void SetBumpers()
        {
            // Only ever adds bumpers: it shows both meshes and builds physics walls tilted -20 and
            // 20 about X. With _bumpers false, nothing is changed.
            if (_bumpers)
            {
                FCRoot.SceneManager.GetSceneNodeFromName("bumperMesh1").Visible = true;
                FCRoot.SceneManager.GetSceneNodeFromName("bumperMesh2").Visible = true;
                BuildWorldChunk("bumper1", new Vector3D(-20, 0, 0));
                BuildWorldChunk("bumper2", new Vector3D(20, 0, 0));
            }
        }

        public void SetMyTurn()
        {
            _myTurn = true;
        }

        public bool MyBowlMotionStart()
        {
            // START is sent only once A is pressed, so the other side learns when the swing
            // begins.
            if (BowlMotionStart(0))
            {
                if (_isNetworked)
                    FCRoot.SkypeManager.SendData("START");

                return true;
            }

            return false;
        }

        public void GetBall()
        {
            // Hides the ready image, then creates a new ball 80 units below the camera. BowlDone,
            // ShootBall and ReceiveShoot all use _ball, so this must run first.
            _readyToBowl = false;
            _ball = new Ball(this);
            _ball.Node.Position = FCRoot.SceneManager.ActiveCamera.Position - new Vector3D(0, 80, 0);
        }

        public bool MyBowlMotionEnd()
        {
            return BowlMotionEnd(0);
        }

        public void MyShootBall()
        {
            ShootBall(0);
        }

        public bool BowlDone()
        {
            // Advances the ball, then tests whether it is past the far X edge of the floor and
            // below the floor's lowest Y.
            _ball.Update();

            bool BallDone = _ball.Node.Position.X > FCRoot.SceneManager.GetSceneNodeFromName("floor").TransformedBoundingBox.MaxEdge.X &&
                _ball.Node.Position.Y < FCRoot.SceneManager.GetSceneNodeFromName("floor").TransformedBoundingBox.MinEdge.Y;

            if (!BallDone) return false;

            // Even after the ball has left the lane, the turn waits until every standing pin
            // reports IsDone.
            foreach (Pin p in _pins) if (!p.IsDone()) BallDone = false;

            // If the ball has dropped more than 1000 units below the floor, the turn ends even
            // while pins are still moving.
            return BallDone || _ball.Node.Position.Y < FCRoot.SceneManager.GetSceneNodeFromName("floor").TransformedBoundingBox.MinEdge.Y - 1000f;
        }

        public void AddMyScore()
        {
            // Scores pins down since the last full reset, not since the last throw. For example, 3
            // pins standing gives 7. It is meant to run after CleanUpPins has removed the hit
            // pins.
            _scoreBoard.AddScore(10 - _pins.Count, true);
        }

        public void CleanUpPins()
        {
            // Builds one digit per standing pin, with pin 10 written as "0" so every pin takes one
            // character. If pins 7 and 10 stand, it sends "PINS70".
            string pinsLeft = "";

            for (int i = 1; i <= 10; i++)
            {
                if (GetPin(i) != null)
                {
                    // Hit pins leave the list. Standing ones are reset so they are upright on
                    // their markers for the next throw.
                    if (GetPin(i).IsHit())
                        RemovePin(i);
                    else
                    {
                        if (i == 10) pinsLeft += "0";
                        else pinsLeft += i.ToString();

                        ResetPin(i);
                    }
                }
            }

            if (_isNetworked)
            {
                FCRoot.SkypeManager.SendData("PINS" + pinsLeft);
            }
        }

        public bool AllPinsGone()
        {
            return _pins.Count == 0;
        }

        public bool ShowStrikeOrSpare()
        {
            // Any throw count other than 2 picks the strike splash. The first call starts a
            // one-second timer, and later calls return true once it has finished, clearing it so
            // Draw stops.
            if (_ballsThrownThisFrame != 2)
            {
                if (_strikeTimer == null)
                {
                    _strikeTimer = new FCIntegratedTimeSpan(1.0f);
                }
                else
                {
                    if (_strikeTimer.HasFinished)
                    {
                        _strikeTimer = null;
                        return true;
                    }
                }
            }
            else
            {
                if (_spareTimer == null)
                {
                    _spareTimer = new FCIntegratedTimeSpan(1.0f);
                }
                else
                {
                    if (_spareTimer.HasFinished)
                    {
                        _spareTimer = null;
                        return true;
                    }
                }
            }

            return false;
        }

        public bool MyFrameIsOver()
        {
            // The frame ends after two throws, when no pins remain, or while the scoreboard
            // reports extra shots. The counter resets here, and only the local side shows the demo
            // nag screen.
            if (_ballsThrownThisFrame > 1 || _pins.Count == 0 || _scoreBoard.IsInExtraShots(true))
            {
                _ballsThrownThisFrame = 0;
                base.ShowDemoNagScreen();
                return true;
            }

            return false;
        }

        public bool IHasExtraShots()
        {
            return _scoreBoard.HasExtraShots(true);
        }

        public bool GameOver()
        {
            return _scoreBoard.IsGameOver();
        }

        public void SetHisTurn()
        {
            _myTurn = false;
        }

        public bool HisBowlMotionStart()
        {
            // With a second controller the other player uses controller 1; otherwise both players
            // share controller 0.
            if (FCRoot.MotionControllers.Count > 1)
                return BowlMotionStart(1);

            return BowlMotionStart(0);
        }

        public bool HisBowlMotionEnd()
        {
            if (FCRoot.MotionControllers.Count > 1)
                return BowlMotionEnd(1);

            return BowlMotionEnd(0);
        }

        public void HisShootBall()
        {
            if (FCRoot.MotionControllers.Count > 1)
                ShootBall(1);
            else
                ShootBall(0);
        }

        public void AddHisScore()
        {
            _scoreBoard.AddScore(10 - _pins.Count, false);
        }

        public bool HisFrameIsOver()
        {
            if (_ballsThrownThisFrame > 1 || _pins.Count == 0 || _scoreBoard.IsInExtraShots(false))
            {
                _ballsThrownThisFrame = 0;
                return true;
            }

            return false;
        }

        public bool HeHasExtraShots()
        {
            return _scoreBoard.HasExtraShots(false);
        }

        public bool ReceiveStart()
        {
            lock (_recievedData)
            {
                if (_recievedData.Count > 0 && _recievedData.Peek().Contains("START"))
                {
                    _recievedData.Dequeue();
                    return true;
                }

                return false;
            }
        }

        public bool ReceiveShoot()
        {
            lock (_recievedData)
            {
                // ShootBall sends "SHOOT", then the IVEL part, then the IROT part. The velocity
                // text runs from "IVEL" up to "IROT", and the rotation text runs from "IROT" to
                // the end.
                if (_recievedData.Count > 0 && _recievedData.Peek().Contains("SHOOT"))
                {
                    String receivedData = _recievedData.Dequeue();
                    Vector3D velocity = V3DFromString("IVEL", receivedData.Substring(receivedData.IndexOf("IVEL"),
                                                                                receivedData.IndexOf("IROT") - receivedData.IndexOf("IVEL")));
                    Vector3D rotation = V3DFromString("IROT", receivedData.Substring(receivedData.IndexOf("IROT")));

                    // Counts the remote throw as ShootBall does locally, so both sides agree on
                    // the frame state.
                    _ballsThrownThisFrame++;
                    _ball.Shoot(velocity, rotation, _pins.ToArray());
                    // Cleared for each new throw, as ShootBall does.
                    Pin.PlayedSound = false;
                    return true;
                }

                return false;
            }
        }

        public bool ReceiveStandingPins()
        {
            lock (_recievedData)
            {
                if (_recievedData.Count > 0 && _recievedData.Peek().Contains("PINS"))
                {
                    List<int> standingPins = new List<int>();
                    String receivedData = _recievedData.Dequeue();

                    // Reads each character after the four-letter "PINS" prefix and maps "0" back
                    // to pin 10, so "PINS70" gives {7, 10}.
                    for (int i = 4; i < receivedData.Length; i++)
                    {
                        int currentPin = int.Parse(receivedData.Substring(i, 1));
                        if (currentPin == 0) currentPin = 10;
                        standingPins.Add(currentPin);
                    }

                    for (int i = 1; i <= 10; i++)
                    {
                        // Only pins still present locally are reset or removed. A pin already gone
                        // here is not brought back.
                        if (GetPin(i) != null)
                        {
                            if (standingPins.Contains(i))
                                ResetPin(i);
                            else
                                RemovePin(i);
                        }
                    }
                    return true;
                }

                return false;
            }
        }

        public bool WasPerfectGame()
        {
            return _scoreBoard.WasPerfectGame();
        }

        public bool ShowPerfectGame()
        {
            if (_perfectGameTimer == null)
            {
                // Same poll pattern as ShowStrikeOrSpare, with a five-second splash.
                _perfectGameTimer = new FCIntegratedTimeSpan(5.0f);
            }
            else
            {
                if (_perfectGameTimer.HasFinished)
                {
                    _perfectGameTimer = null;
                    return true;
                }
            }

            return false;
        }
        
        public void ShowGameOverInstructions()
        {
            _gameOver = true;
        }

        public override void ResetGame()
        {
            // Clears the score, the game-over overlay and the throw counter. Pins, timers and turn
            // state are left as they are.
            _scoreBoard.Clear();
            _gameOver = false;
            _ballsThrownThisFrame = 0;
        }

        public bool BowlMotionStart(int controllerNum)
        {
            // Set on every poll, so the ready image shows while waiting for A.
            _readyToBowl = true;

            if (FCRoot.MotionControllers.GetButtonPress(ControllerButton.A, controllerNum))
            {
                // Records the sideways position at the press and resets _minZ for the new swing.
                _initX = FCRoot.MotionControllers.GetAxis(ControllerAxis.X, controllerNum);
                _minZ = -1000;
                return true;
            }

            return false;
        }

        public bool BowlMotionEnd(int controllerNum)
        {
            // While A is held, keeps the lowest Z reading. The method returns true once A is
            // released, and ShootBall then uses _minZ.
            if (FCRoot.MotionControllers.GetAxis(ControllerAxis.Z, controllerNum) < _minZ)
            {
                _minZ = FCRoot.MotionControllers.GetAxis(ControllerAxis.Z, controllerNum);
            }

            return !FCRoot.MotionControllers.GetButton(ControllerButton.A, controllerNum);
        }

        public void ShootBall(int controllerNum)
        {
            _ballsThrownThisFrame++;
            // Forward speed grows as _minZ drops: at -1000 it is 100, and at -1200 it is 100 + 125
            // = 225. The side component is -_initX / 10, so an _initX of 200 gives -20.
            Vector3D velocity = new Vector3D(100 - 2.5f * (_minZ + 1000) / 4, 0, -_initX / 10f);
            Vector3D rot;

            // With bumpers the ball gets no spin. Otherwise the spin about X is the current X axis
            // divided by -80.
            if (_bumpers)
            {
               rot = new Vector3D();
            }
            else
            {
                rot = new Vector3D(FCRoot.MotionControllers.GetAxis(ControllerAxis.X, controllerNum) / -80f, 0, 0);
            }

            if (_isNetworked)
                FCRoot.SkypeManager.SendData("SHOOT" + V3DToString("IVEL", velocity) + V3DToString("IROT", rot));

            _ball.Shoot(velocity, rot, _pins.ToArray());
            Pin.PlayedSound = false;
        }
    }
}
