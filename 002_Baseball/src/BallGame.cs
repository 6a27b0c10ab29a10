/*
 * Runs one two-player baseball game on top of NetGame: it loads the stadium, the result and
 * base-indicator textures and the ball, then exposes step methods for each phase of an at-bat:
 * camera moves, pitch, swing, waiting for the ball to stop, scoring, showing the result, running
 * the bases and switching sides. Most steps return a bool that turns true only once their phase is
 * finished, so they are polled repeatedly, and timers and sentinel fields carry their progress
 * between calls. The steps share the count, the outs, _result, _pitchWasBall and the controller
 * peaks, so their order matters: PitchStart before a pitch is thrown or swung at, CalculateResult
 * before PlayResultSound, ShowResult and AdvanceRunners, and ClearBases before the sides are
 * swapped. In a networked game, the side that acts sends short text messages ("PitchS", "PitchV",
 * "PitchC", "BP", "SWING", "DONE", "RES…"), and the other side takes them one at a time from the
 * locked _recievedData queue.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using IrrlichtNETCP;

using SkypeGame;
using SkypeGame.Games;

using PririTo;
using PririTo.Physics;
using PririTo.Loading;
using PririTo.Timing;
using PririTo.Resources;
using PririTo.Input;

namespace Baseball
{
	/// <summary>
	/// The side at bat is found everywhere by testing _batter1.Hidden: when it is hidden, Player2
	/// bats and _runners2 are the active runners.
	/// </summary>
	class BallGame : NetGame
	{
		/// <summary>
		/// Player1 owns _batter1, _pitcher1 and _runners1, and Player2 owns the "2" objects;
		/// LoadCharacters creates them all.
		/// </summary>
		private Batter _batter1;
        private Batter _batter2;
        private Pitcher _pitcher1;
        private Pitcher _pitcher2;
        private Ball _ball;
        /// <summary>
        /// LoadCharacters fills each runner list with four runners; only the list of the side at
        /// bat is drawn, counted or moved.
        /// </summary>
        private List<Runner> _runners1 = new List<Runner>();
        private List<Runner> _runners2 = new List<Runner>();
        /// <summary>
        /// Eye-height offset added to the batter and pitcher node positions when the camera is
        /// placed there.
        /// </summary>
        private Vector3D _height = new Vector3D(0, 10, 0);

        /// <summary>
        /// Set once in PitchStart; the ball must be farther than this from the pitcher node before
        /// a swing or bunt can take effect.
        /// </summary>
        private float _swingRadius = -1;
        /// <summary>
        /// -1 means AdvanceRunners has not started a run sequence; otherwise it counts the Advance
        /// rounds still to play.
        /// </summary>
        private int _basesRemaining = -1;
        /// <summary>
        /// -1 means the AI has not yet rolled for the current pitch; AISwing resets it to -1
        /// whenever it finishes.
        /// </summary>
        private int _aiSwingRoll = -1;

        /// <summary>
        /// LoadContent maps every one of these values to a texture, so Draw's lookup by _result
        /// always finds a key.
        /// </summary>
        private enum PitchResult
        {
            Out, Ball, Strike, Foul, Single, Double, Triple,
            HomeRun, GrandSlam, StrikeOut, Walk
        };
        private Dictionary<PitchResult, Texture> _resultTextures;
        private Scoreboard _scoreboard;

		private Texture _ROBBG;
		private Texture _ROB1;
		private Texture _ROB2;
		private Texture _ROB3;
        /// <summary>
        /// Makes SlideCamera play the opening sound only on its first call.
        /// </summary>
        private bool _playedOpeningSound;

        /// <summary>
        /// Null between AI pitches; AIPitch creates it on its first call and clears it on release.
        /// </summary>
        private FCIntegratedTimeSpan _aiPitchTimer;
        /// <summary>
        /// Shared by AIPitch and Pitch: set once the wind-up animation has played and cleared when
        /// the ball is released, so the wind-up plays once per pitch.
        /// </summary>
        private bool _pitchAnimated;

        /// <summary>
        /// Holds the velocity from a "PitchV" message until the matching "PitchC" message supplies
        /// the curve.
        /// </summary>
        private Vector3D _hisPitchVel;
        /// <summary>
        /// While true, Update steps the ball and points the camera at it.
        /// </summary>
        private bool _followBall;
        /// <summary>
        /// Set true by PitchStart and cleared once the ball is seen inside the strike-zone box;
        /// swings and takes also clear it, so the pitch is then scored as a strike.
        /// </summary>
        private bool _pitchWasBall;
        /// <summary>
        /// Peak controller Y reading during the current swing, and the Z reading taken at that
        /// peak.
        /// </summary>
        private int _maxY;
        private int _z;

        private PitchResult _result;
        private int _balls;
        private int _strikes;
        private int _outs;

        private FCIntegratedTimeSpan _resultTimer;
        private bool _secondHalfOfInning;
        /// <summary>
        /// Peak controller Y while the pitch button is held; PitchStart sets it to 1400, so no
        /// pitch is slower than 1400 / 10 = 140 along the home direction.
        /// </summary>
        private int _pitchMaxY;

        private bool _showRunnersOnBase;
        private bool _showGameOverInstructions;

		/// <summary>
		/// Passes the stadium level and its companion file to the base game.
		/// </summary>
		public BallGame(bool multi, bool networked)
            : base(multi, networked, "Maps/baseball.lvl", "Maps/baseball.es")
		{
		}

		public override void Initialize()
		{
			// Gives the base setup a downward vector and lowers the default restitution, so the
			// ball loses most of its speed at each bounce.
			base.Initialize(new Vector3D(0, -20, 0));
            PhysicsManager.DefaultRestitution = 0.2f;
		}

		public override void LoadContent(FCLoader loader)
		{
			base.LoadContent(loader);

			loader.TaskDescription = "Building Stadium";

            // Registers the "world" scene node with the physics manager as a mesh shape.
            PhysicsManager.CreateEntity(new AnimatedMeshSceneNode(
                FCRoot.SceneManager.GetSceneNodeFromName("world").Raw), ShapeType.Mesh, true, true);

            loader.LoadProgress = .5f;
			loader.TaskDescription = "Cleaning Scoreboard";

			_scoreboard = new Scoreboard(this);

			loader.LoadProgress = .6f;
			loader.TaskDescription = "Inflating Blimp";

            // Places the camera at the "camstart" node and aims it at "lookat" before play begins.
            FCRoot.SceneManager.ActiveCamera.Position = FCRoot.SceneManager.GetSceneNodeFromName("camstart").AbsolutePosition;
            FCRoot.SceneManager.ActiveCamera.Target = FCRoot.SceneManager.GetSceneNodeFromName("lookat").AbsolutePosition;

            _fade = 1;

			loader.LoadProgress = .7f;
			loader.TaskDescription = "Warming up Crowd";

            // A texture is added for each PitchResult value; a value added to the enum without one
            // here would make Draw throw when it looks that value up.
            _resultTextures = new Dictionary<PitchResult, Texture>();
			_resultTextures.Add(PitchResult.Ball, FCResourceManager.GetTexture("Textures/ball.png"));
			_resultTextures.Add(PitchResult.Strike, FCResourceManager.GetTexture("Textures/Strike.png"));
			_resultTextures.Add(PitchResult.Out, FCResourceManager.GetTexture("Textures/out.png"));
			_resultTextures.Add(PitchResult.Foul, FCResourceManager.GetTexture("Textures/foul.png"));
			_resultTextures.Add(PitchResult.Single, FCResourceManager.GetTexture("Textures/single.png"));
			_resultTextures.Add(PitchResult.Double, FCResourceManager.GetTexture("Textures/double.png"));
			_resultTextures.Add(PitchResult.Triple, FCResourceManager.GetTexture("Textures/triple.png"));
			_resultTextures.Add(PitchResult.HomeRun, FCResourceManager.GetTexture("Textures/homeRun.png"));
			_resultTextures.Add(PitchResult.GrandSlam, FCResourceManager.GetTexture("Textures/grandSlam.png"));
			_resultTextures.Add(PitchResult.StrikeOut, FCResourceManager.GetTexture("Textures/strikeout.png"));
			_resultTextures.Add(PitchResult.Walk, FCResourceManager.GetTexture("Textures/walk.png"));

			loader.LoadProgress = .8f;
			loader.TaskDescription = "Selecting Balls";

            _ball = new Ball(this);

			loader.LoadProgress = .9f;
			loader.TaskDescription = "Cleaning Bases";

			// One indicator background, plus one overlay per occupied base; Draw stacks them all
			// at the same screen position.
			_ROBBG = FCResourceManager.GetTexture("Textures/baseIndicator.png");
			_ROB1 = FCResourceManager.GetTexture("Textures/base1.png");
			_ROB2 = FCResourceManager.GetTexture("Textures/base2.png");
			_ROB3 = FCResourceManager.GetTexture("Textures/base3.png");

			loader.LoadProgress = .99f;
			loader.TaskDescription = "Introducing Players";

            // Starts the crowd track once everything else has loaded.
            FCMusicManager.Add("Crowd");
            FCMusicManager.Play("Crowd", true);
		}

        public override void Update(float deltaInSec)
        {
            // The ball is stepped only while _followBall is set, and the camera stops tracking it
            // once it goes foul, so it stays on the last fair position.
            base.Update(deltaInSec);
            if (_followBall)
            {
                if (!IsFoul())
                {
                    FCRoot.SceneManager.ActiveCamera.Target = _ball.Node.AbsolutePosition;
                }

                _ball.Update();

                Console.WriteLine("Y: " + _ball.Node.AbsolutePosition.Y);
            }
        }

        public override void Draw()
        {
            // The drawing order sets the layering: the scene first, then the result splash, the
            // fade, the scoreboard, the base indicator and the game-over text, with each later
            // item on top.
            _sceneMgr.VideoDriver.BeginScene(true, true, Color.Black);
            _sceneMgr.DrawAll();

            if (_resultTimer != null)
            {
                // Shows the splash only while ShowResult's timer is running.
                DrawSplashTexture(_resultTimer, _resultTextures[_result]);
                _scoreboard.DrawPitchType(_ball.LastPitch);
            }

            DrawFade();

            if (_batter1 != null)
            {
                // The argument is true while Player1's batter is showing, that is, while Player1
                // is at bat.
                _scoreboard.Render(!_batter1.Hidden);
            }

            // Only turned on by SetCameraAtPitcher. Each runner of the batting side on base 1, 2
            // or 3 adds that base's overlay, and runners on any other base add nothing.
            if (_showRunnersOnBase)
            {
                Position2D bPos = new Position2D(0, 200);
                FCRoot.VideoDriver.Draw2DImage(_ROBBG, bPos, true);
                foreach (Runner runner in _batter1.Hidden ? _runners2 : _runners1)
                {
                    switch (runner.CurrentBase)
                    {
                        case 1:
                            FCRoot.VideoDriver.Draw2DImage(_ROB1, bPos, true);
                            break;
                        case 2:
                            FCRoot.VideoDriver.Draw2DImage(_ROB2, bPos, true);
                            break;
                        case 3:
                            FCRoot.VideoDriver.Draw2DImage(_ROB3, bPos, true);
                            break;
                    }
                }
            }

            if (_showGameOverInstructions)
            {
                _scoreboard.DrawWinnerAndGameOverInstructions();
            }

            _sceneMgr.VideoDriver.EndScene();
        }

        //util method to create baseball players
        public void LoadCharacters()
        {
            _batter1 = new Batter(this, SkypeGameRoot.Player1);
            _batter2 = new Batter(this, SkypeGameRoot.Player2);
            _pitcher1 = new Pitcher(this, SkypeGameRoot.Player1);
            _pitcher2 = new Pitcher(this, SkypeGameRoot.Player2);
            for (int i = 0; i < 4; i++)
            {
                _runners1.Add(new Runner(this, SkypeGameRoot.Player1));
                _runners2.Add(new Runner(this, SkypeGameRoot.Player2));
            }
        }

        /// <summary>
        /// A player with an empty name is shown as "Player 1" or "Player 2".
        /// </summary>
        public void SetNames()
        {
            _scoreboard.SetName(true, SkypeGameRoot.Player1.Name == "" ? "Player 1" : SkypeGameRoot.Player1.Name);
            _scoreboard.SetName(false, SkypeGameRoot.Player2.Name == "" ? "Player 2" : SkypeGameRoot.Player2.Name);
        }

        /// <summary>
        /// Plays the opening sound once, then slides the camera over 3 seconds (the 3f argument) to
        /// the pitcher's eye when StartAsHisTurn is true, or to the batter's eye otherwise. It
        /// returns whatever SlideCameraToPoint reports, so it is polled until that is true.
        /// </summary>
        public bool SlideCamera()
        {
            if (!_playedOpeningSound)
            {
                SkypeGameRoot.PlaySound("Opening Stadium");
                _playedOpeningSound = true;
            }
            if (StartAsHisTurn())
            {
                return SlideCameraToPoint(FCRoot.SceneManager.GetSceneNodeFromName("pitcher").AbsolutePosition + _height, 3f);
            }
            else
            {
                return SlideCameraToPoint(FCRoot.SceneManager.GetSceneNodeFromName("batter").AbsolutePosition + _height, 3f);
            }
        }

        /// <summary>
        /// Sets up the at-bat in which the local Player1 bats against Player2's pitcher. It puts
        /// the ball at that pitcher and hides every runner until a hit starts one.
        /// </summary>
        public void MySetPositions()
        {
            //hide my oppenant
            _batter2.Hide();
            _pitcher1.Hide();

            //show my batter and pitcher
            _batter1.ShowAt(FCRoot.SceneManager.GetSceneNodeFromName("batter").AbsolutePosition);
            _pitcher2.ShowAt(FCRoot.SceneManager.GetSceneNodeFromName("pitcher").AbsolutePosition);

            _ball.Reset(_pitcher2);

            foreach (Runner runner in _runners1)
            {
                runner.Hide();
            }

            foreach (Runner runner in _runners2)
            {
                runner.Hide();
            }
        }

        /// <summary>
        /// Batting view: the camera sits at the batter's eye, both batters are hidden, both
        /// pitchers are shown, the strike zone and the base indicator are turned off, and the
        /// camera stops following the ball.
        /// </summary>
        public void SetCameraAtBatter()
        {
            _batter1.Node.Visible = false;
            _batter2.Node.Visible = false;
            _pitcher1.Node.Visible = true;
            _pitcher2.Node.Visible = true;
            _followBall = false;

            FCRoot.SceneManager.GetSceneNodeFromName("strikeZone").Visible = false;

            _showRunnersOnBase = false;

            FCRoot.SceneManager.ActiveCamera.Position =
                FCRoot.SceneManager.GetSceneNodeFromName("batter").AbsolutePosition + _height;
            FCRoot.SceneManager.ActiveCamera.Target =
                FCRoot.SceneManager.GetSceneNodeFromName("lookat").AbsolutePosition;
        }

        /// <summary>
        /// Chooses the pitcher that is not hidden. If its node is invisible, as SetCameraAtPitcher
        /// leaves both pitchers, the ball is reset at the "pitcher" scene node instead. It returns
        /// true once the camera has turned to "lookat" at rate .02.
        /// </summary>
        public bool ResetBall()
        {
            Pitcher pitcher = _pitcher1.Hidden ? _pitcher2 : _pitcher1;
            if (pitcher.Node.Visible)
            {
                _ball.Reset(pitcher);
            }
            else
            {
                _ball.Reset(FCRoot.SceneManager.GetSceneNodeFromName("pitcher").AbsolutePosition);
            }

            return AimCameraAtPoint(FCRoot.SceneManager.GetSceneNodeFromName("lookat").AbsolutePosition, .02f);
        }

        /// <summary>
        /// Timed AI pitch. The first call starts a timer of 2 + Next(3), which gives 2, 3 or 4
        /// seconds, and returns false. Later calls play the wind-up once fewer than 1.7 seconds
        /// remain, then throw at release and clear the timer for the next pitch.
        /// </summary>
        public bool AIPitch()
        {
            if (_aiPitchTimer == null)
            {
                _aiPitchTimer = new FCIntegratedTimeSpan(2 + FCHelper.Randomness.Next(3));
            }
            else
            {
                // Example: with a 3-second timer, the wind-up starts once 1.3 seconds have
                // elapsed.
                float timeLeft = _aiPitchTimer.TimeSpan - _aiPitchTimer.ElapsedTime;
                if (timeLeft < 1.7 && !_pitchAnimated)
                {
                    _pitcher2.PlayAnimation();
                    _pitchAnimated = true;
                }

                if (_aiPitchTimer.HasFinished)
                {
                    Vector3D vel = FCRoot.SceneManager.GetSceneNodeFromName("home").AbsolutePosition -
                        FCRoot.SceneManager.GetSceneNodeFromName("pitcher").AbsolutePosition;

                    // The AI throws straight along pitcher-to-home, raised by 3, with a sideways
                    // curve drawn from GetNormalRandom(0, 7).
                    _ball.Pitch(vel + new Vector3D(0, 3, 0), 
                        new Vector3D(FCHelper.GetNormalRandom(0, 7), 0, 0));

                    _aiPitchTimer = null;
                    _pitchAnimated = false;
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Networked, it handles at most one queued message per call: "PitchS" plays the remote
        /// wind-up, "PitchV" stores the velocity, and "PitchC" throws with the stored velocity and
        /// returns true. Any other message is left at the head and false is returned. Offline, the
        /// second controller pitches through Pitch(1).
        /// </summary>
        public bool HisPitch()
        {
            if (_isNetworked)
            {
                lock (_recievedData)
                {
                    if (_recievedData.Count > 0)
                    {
                        if (_recievedData.Peek().Contains("PitchS"))
                        {
                            _pitcher2.PlayAnimation();
                            _recievedData.Dequeue();
                        }
                        else if (_recievedData.Peek().Contains("PitchV"))
                        {
                            _hisPitchVel = V3DFromString("PitchV", _recievedData.Dequeue());
                        }
                        else if (_recievedData.Peek().Contains("PitchC"))
                        {
                            _ball.Pitch(_hisPitchVel, V3DFromString("PitchC", _recievedData.Dequeue()));
                            return true;
                        }
                    }
                }

                return false;
            }
            else
            {
                return Pitch(1);
            }
        }

        /// <summary>
        /// Must run before each pitch is thrown and swung at. It resets the swing peak, assumes a
        /// ball until the strike zone is crossed, sets the pitch-peak floor and starts following
        /// the ball.
        /// </summary>
        public void PitchStart()
        {
            _followBall = true;
            _maxY = 0;
            _pitchWasBall = true;       //toggled on if strike zone is crossed
            _pitchMaxY = 1400;

            // Computed only once: 90% of the home-to-pitcher distance, so a distance of 600 gives
            // 540.
            if (_swingRadius < 0)
            {
                _swingRadius = 
                    (FCRoot.SceneManager.GetSceneNodeFromName("home").AbsolutePosition - 
                    FCRoot.SceneManager.GetSceneNodeFromName("pitcher").AbsolutePosition).Length * .9f;
            }
        }

        public bool MySwing()
        {            
            return Swing(0);            
        }

        /// <summary>
        /// Polled each frame while a pitch is in the air. A full swing is recognised when
        /// controller Y stops rising after peaking above 1100 with the ball past _swingRadius; it
        /// makes contact only if the ball had entered the strike zone. A bunt is a near-zero Y
        /// reading held past the radius. It returns true once the swing or bunt resolves or the
        /// ball passes behind the plate.
        /// </summary>
        private bool Swing(int controller)
        {
            // check to see if ball crossed plane of strike zone
            if (FCRoot.SceneManager.GetSceneNodeFromName("strikeZone").
                TransformedBoundingBox.IsPointInside(_ball.Node.AbsolutePosition))
            {
                // Once cleared, the flag stays cleared for the rest of this pitch.
                _pitchWasBall = false;
            }

            // Example: readings 800, 1300, 1250 give a peak of 1300 on the second frame, and the
            // third frame is the first to reach the else branch.
            if (FCRoot.MotionControllers.GetAxis(
                ControllerAxis.Y, controller) > _maxY)
            {
                _maxY = FCRoot.MotionControllers.GetAxis(
                    ControllerAxis.Y, controller);
                _z = FCRoot.MotionControllers.GetAxis(
                    ControllerAxis.Z, controller);
            }
            else if (_maxY > 1100 && GetDistance("pitcher", _ball) > _swingRadius)   //if ball is released
            {
                // Swinging at a pitch that never entered the zone is a miss; clearing the flag
                // makes CalculateResult score it as a strike rather than a ball.
                if (!_pitchWasBall)
                {
                    //create a vector that is from the center of the 
                    //batter to the z of the ball
                    Vector3D fromBatter = _ball.Node.Position -
                        (FCRoot.SceneManager.GetSceneNodeFromName("batter").AbsolutePosition + 
                        new Vector3D(0, _ball.Node.Position.Y, 0));

                    //treat the no-clip as a plane that is normal to the back
                    Vector3D normal = -fromBatter.Normalize();
                    // Crossing up with the normal gives a horizontal direction at right angles to
                    // the batter-to-ball line, which is the direction the bat sends the ball.
                    Vector3D u = new Vector3D(0, 1, 0).CrossProduct(normal).Normalize();

                    //keep in mind that iif you swing from pitcher's right,
                    //it must go into the left side, hence -_z
                    Vector3D vel = (_maxY - 1500) / 9.0f * u;

                    //we need to make it incline up towards the plane
                    vel += new Vector3D(0, Math.Max((-_z - 1000) / 10, -10), 0);

                    //the current magnitude is the max we'll have so now
                    //we'll use the position of the ball over the time
                    //left to intersect to calculate the rest of the speed
                    vel /= Math.Max(4.0f, GetDistance("strikeZone", _ball)) / 4.0f;

                    _ball.Hit(vel);

                    SkypeGameRoot.PlaySound("Bat crack");
                }
                else
                {
                    _pitchWasBall = false;

                    SkypeGameRoot.PlaySound("Bat Whoosh");
                }

                // Only the local controller reports swings; the peer plays _batter2's animation
                // when it reads "SWING".
                if (_isNetworked && controller == 0)
                {
                    FCRoot.SkypeManager.SendData("SWING");
                }

                return true;
            }

            // With the ball past the radius and the bat held still, a pitch in the zone is bunted
            // back at a quarter of its speed, reversed. A ball taken in this stance once it is
            // behind the plate clears _pitchWasBall and is scored as a strike.
            if (GetDistance("pitcher", _ball) > _swingRadius && IsBunting(controller) &&
                (!_pitchWasBall || BallBehindPlate()))
            {
                if (!_pitchWasBall)
                {
                    _ball.Hit(_ball.Entity.LinearVelocity * -.25f);

                    SkypeGameRoot.PlaySound("Base Hit");
                }
                else if (BallBehindPlate())
                {
                    if (_isNetworked && controller == 0)
                    {
                        FCRoot.SkypeManager.SendData("SWING");
                    }

                    _pitchWasBall = false;
                }

                return true;
            }

            // Until the swing resolves, the local side streams the ball position each frame so the
            // peer's ReceiveBallPos can mirror it.
            if (_isNetworked && controller == 0)
            {
                FCRoot.SkypeManager.SendData(V3DToString("BP", _ball.Node.AbsolutePosition));
            }

            // A pitch that is never swung at ends this step once it is behind the plate.
            return BallBehindPlate();
        }

        private bool IsBunting(int controller)
        {
            return Math.Abs(FCRoot.MotionControllers.GetAxis(
                ControllerAxis.Y, controller)) < 100;
        }

        /// <summary>
        /// True when the ball is more than 1.1 times the pitcher-to-batter distance from the
        /// pitcher (660 for a distance of 600) and outside the foul angles. The angle test
        /// separates balls behind home plate from fair balls at the same range.
        /// </summary>
        private bool BallBehindPlate()
        {
            SceneNode pitcher = FCRoot.SceneManager.GetSceneNodeFromName("pitcher");

            bool behindPlate = (_ball.Node.AbsolutePosition - pitcher.AbsolutePosition).Length >
                1.1f * (FCRoot.SceneManager.GetSceneNodeFromName("batter").AbsolutePosition -
                pitcher.AbsolutePosition).Length;

            return behindPlate && IsFoul();
        }

        /// <summary>
        /// Ends the play once physics reports the ball asleep, it is behind the plate, or it is a
        /// home run. The batting side sends the final "BP" before "DONE", so the peer places the
        /// ball at its last spot before it stops following; on other frames it only streams "BP".
        /// </summary>
        public bool BallStopped()
        {
            if (_ball.Asleep() || BallBehindPlate() || IsHomeRun())
            {
                _pitcher1.StopAnimation();
                _pitcher2.StopAnimation();
                _followBall = false;

                if (_isNetworked && !_batter1.Hidden)
                {
                    FCRoot.SkypeManager.SendData(V3DToString("BP", _ball.Node.AbsolutePosition));
                    FCRoot.SkypeManager.SendData("DONE");
                }
                return true;
            }
            else if (_isNetworked && !_batter1.Hidden)
            {
                FCRoot.SkypeManager.SendData(V3DToString("BP", _ball.Node.AbsolutePosition));
            }
            return false;
        }

        /// <summary>
        /// Uses the "lfoul" node's distance from home as the threshold; a fair ball beyond it is a
        /// home run.
        /// </summary>
        private bool IsHomeRun()
        {
            return GetDistance("home", _ball) > GetDistance("home", "lfoul") && !IsFoul();
        }

        /// <summary>
        /// Angles come from GetAngleTo, so the fair range is the span between the "lfoul" and
        /// "rfoul" angles. Example: with -45 and 45, a ball at 60 degrees is foul.
        /// </summary>
        private bool IsFoul()
        {
            return GetBallAngle() < GetAngleTo("lfoul") || 
                GetBallAngle() > GetAngleTo("rfoul");
        }

        /// <summary>
        /// Called once the ball has stopped. A ball behind the plate is scored as a ball or strike
        /// from _pitchWasBall. Otherwise the tests run in this order: foul, home run, out, single,
        /// double, and triple for anything left. Because outs are tested before singles, a short
        /// hit near a fielder is an out.
        /// </summary>
        public void CalculateResult()
        {
            if (BallBehindPlate())
            {
                if (_pitchWasBall)
                {
                    _result = PitchResult.Ball;
                    _balls++;
                    // The fourth ball is a walk and resets the count; the outs are unchanged.
                    if (_balls >= 4)
                    {
                        _result = PitchResult.Walk;
                        _strikes = _balls = 0;
                    }
                }
                else
                {
                    _result = PitchResult.Strike;
                    _strikes++;
                    // The third strike is a strikeout, which resets the count and adds an out.
                    if (_strikes >= 3)
                    {
                        _result = PitchResult.StrikeOut;
                        _strikes = _balls = 0;
                        _outs++;
                    }
                }
            }  
            else
            {
                // Nearest outfield or shortstop node, nearest infield node, and nearest of pitcher
                // and home; IsOut compares each against its own threshold.
                float outDistance = GetDistance("left", _ball);
                outDistance = Math.Min(outDistance, GetDistance("center", _ball));
                outDistance = Math.Min(outDistance, GetDistance("right", _ball));
                outDistance = Math.Min(outDistance, GetDistance("short", _ball));
                float inDistance = GetDistance("third", _ball);
                inDistance = Math.Min(inDistance, GetDistance("first", _ball));
                inDistance = Math.Min(inDistance, GetDistance("second", _ball));
                float pcDistance = GetDistance("pitcher", _ball);
                pcDistance = Math.Min(pcDistance, GetDistance("home", _ball));

                //at this point, if they hit it longer than a few seconds
                //make their fielding easier
                if (_ball.FlyTime > 2)
                {
                    inDistance /= _ball.FlyTime / 2;
                    pcDistance /= _ball.FlyTime / 2;
                }

                if (IsFoul())
                {
                    _result = PitchResult.Foul;
                    // A foul adds a strike only up to two, so a foul can never strike the batter
                    // out.
                    if (_strikes < 2)
                    {
                        _strikes++;
                    }
                }
                else if (IsHomeRun())
                {
                    // Tested before the runners move, so the three runners already on base make it
                    // a grand slam.
                    if (BasesLoaded())
                    {
                        _result = PitchResult.GrandSlam;
                    }
                    else
                    {
                        _result = PitchResult.HomeRun;
                    }
                    _strikes = _balls = 0;
                }
                else if (IsOut(outDistance, inDistance, pcDistance))
                {
                    _result = PitchResult.Out;
                    _outs++;
                    _strikes = _balls = 0;
                }
                else if (IsSingle(outDistance, inDistance))
                {
                    _result = PitchResult.Single;
                    _strikes = _balls = 0;
                }
                else if (IsDouble(outDistance, inDistance))
                {
                    _result = PitchResult.Double;
                    _strikes = _balls = 0;
                }
                else
                {
                    _result = PitchResult.Triple;
                    _strikes = _balls = 0;
                }
            }

            // Only the batting side sends "RES" followed by the enum name; ReceiveResult strips
            // the first three characters and parses the rest.
            if (_isNetworked && !_batter1.Hidden)
            {
                FCRoot.SkypeManager.SendData("RES" + _result.ToString());
            }
        }

        public void PlayResultSound()
        {
            // Out, Single, Double and Triple play no sound here.
            switch (_result)
            {
                case PitchResult.Strike:
                    SkypeGameRoot.PlaySound("Strike");
                    break;
                case PitchResult.Foul:
                    SkypeGameRoot.PlaySound("Foul Ball");
                    break;
                case PitchResult.Ball:
                case PitchResult.Walk:
                    SkypeGameRoot.PlaySound("Ball");
                    break;
                case PitchResult.StrikeOut:
                    SkypeGameRoot.PlaySound("Strike 3");
                    break;
                case PitchResult.HomeRun:
                    SkypeGameRoot.PlaySound("Home Run");
                    break;
                case PitchResult.GrandSlam:
                    SkypeGameRoot.PlaySound("Grand Slam");
                    break;
            }
        }

        /// <summary>
        /// Reached only after IsSingle fails, so it covers balls 400 to 700 from home; the distance
        /// parameters are not read.
        /// </summary>
        private bool IsDouble(float outDistance, float inDistance)
        {
            return GetDistance("home", _ball) < 700;
        }

        private bool IsOut(float outDistance, float inDistance, float pcDistance)
        {
            // Example: a ball 100 from "center" and farther from every other node is an out,
            // because 100 < 120.
            return pcDistance < 50 || inDistance < 80 || outDistance < 120;
        }

        /// <summary>
        /// A fair, uncaught ball within 400 of home is a single.
        /// </summary>
        private bool IsSingle(float outDistance, float inDistance)
        {
            return GetDistance("home", _ball) < 400;
        }

        //bases loaded means at least 3 runners on base
        private bool BasesLoaded()
        {
            List<Runner> runners = _batter1.Hidden ? _runners2 : _runners1;
            int runnersOnBase = 0;
            foreach (Runner runner in runners)
            {
                if (runner.IsOnBase)
                {
                    runnersOnBase++;
                }
            }

            return runnersOnBase >= 3;
        }

        /// <summary>
        /// The first call starts a 1-second timer, which makes Draw show the splash, and returns
        /// false. The call after the timer finishes clears it, calls ShowDemoNagScreen on an out or
        /// strikeout, and returns true.
        /// </summary>
        public bool ShowResult()
        {
            if (_resultTimer == null)
            {
                _resultTimer = new FCIntegratedTimeSpan(1);
            }
            else if (_resultTimer.HasFinished)
            {
                _resultTimer = null;
                
                if (_result == PitchResult.Out || _result == PitchResult.StrikeOut)
                {
                    ShowDemoNagScreen();
                }

                return true;
            }

            return false;
        }

        /// <summary>
        /// Results that move nobody finish at once. A hit or walk sets how many Advance rounds to
        /// play (1 for a walk or single, up to 4 for a home run or grand slam) and starts the first
        /// hidden runner. Each time every runner reports Waiting, scoring runners add runs and one
        /// round of Advance is played. Example: a double starts a runner, then plays Advance twice,
        /// and finishes on the third pause.
        /// </summary>
        public bool AdvanceRunners()
        {
            List<Runner> runners = _batter1.Hidden ? _runners2 : _runners1;

            if (_basesRemaining == -1)
            {
                if (_result == PitchResult.Foul || _result == PitchResult.Strike ||
                    _result == PitchResult.Ball || _result == PitchResult.Out ||
                    _result == PitchResult.StrikeOut)
                {
                    return true;
                }
                else
                {
                    if (_result == PitchResult.Walk || _result == PitchResult.Single)
                    {
                        _basesRemaining = 1;
                    }
                    else if (_result == PitchResult.Double)
                    {
                        _basesRemaining = 2;
                    }
                    else if (_result == PitchResult.Triple)
                    {
                        _basesRemaining = 3;
                    }
                    else if (_result == PitchResult.HomeRun || _result == PitchResult.GrandSlam)
                    {
                        _basesRemaining = 4;
                    }

                    foreach (Runner runner in runners)
                    {
                        if (runner.Hidden)
                        {
                            runner.Start();
                            return false;
                        }
                    }

                    return false;
                }
            }
            else
            {
                bool waiting = true;
                foreach (Runner runner in runners)
                {
                    // Runners still moving are stepped through the Update calls at the end until
                    // all of them report Waiting.
                    waiting &= runner.Waiting;
                }

                if (waiting)
                {
                    foreach (Runner runner in runners)
                    {
                        if (runner.Scored)
                        {
                            // The argument is true while Player1 bats, so the run goes to the side
                            // at bat; this runs at every pause for each runner that reports
                            // Scored.
                            _scoreboard.AddScore(!_batter1.Hidden);
                        }
                    }

                    // Restoring the -1 sentinel lets the next result start a new sequence.
                    if (_basesRemaining == 0)
                    {
                        _basesRemaining = -1;
                        foreach (Runner runner in runners)
                        {
                            runner.Update();
                        }
                        return true;
                    }
                    else
                    {
                        _basesRemaining--;
                        foreach (Runner runner in runners)
                        {
                            runner.Advance();
                        }
                        return false;
                    }
                }
                foreach (Runner runner in runners)
                {
                    runner.Update();
                }
                return false;
            }
        }

        public bool ThreeOuts()
        {
            return _outs >= 3;
        }

        /// <summary>
        /// Call after three outs: every second call ends the inning on the scoreboard, and each
        /// call clears the outs.
        /// </summary>
        public void ResetOuts()
        {
            if (_secondHalfOfInning)
            {
                _secondHalfOfInning = false;
                _scoreboard.EndInning();
            }
            else
            {
                _secondHalfOfInning = true;
            }

            _outs = 0;
        }

        /// <summary>
        /// Resets the runners of the side at bat at the time of the call, so it must run before the
        /// positions are swapped.
        /// </summary>
        public void ClearBases()
        {
            List<Runner> runners = _batter1.Hidden ? _runners2 : _runners1;

            foreach (Runner runner in runners)
            {
                runner.Reset();
            }
        }

        public bool GameOver()
        {
            return _scoreboard.GameOver();
        }

        /// <summary>
        /// Sets up the at-bat in which Player2 bats against the local Player1's pitcher. It does
        /// not reset the ball; ResetBall does that.
        /// </summary>
        public void HisSetPositions()
        {
            _batter1.Hide();
            _pitcher2.Hide();

            _batter2.ShowAt(FCRoot.SceneManager.GetSceneNodeFromName("batter").AbsolutePosition);
            _pitcher1.ShowAt(FCRoot.SceneManager.GetSceneNodeFromName("pitcher").AbsolutePosition);

            foreach (Runner runner in _runners1)
            {
                runner.Hide();
            }

            foreach (Runner runner in _runners2)
            {
                runner.Hide();
            }
        }

        public bool MyPitch()
        {
            return Pitch(0);
        }

        /// <summary>
        /// While A is held, it plays the wind-up once and tracks the peak Y. The release after a
        /// wind-up throws along the pitcher-to-home direction at peak/10, raised by 7, with curve X
        /// = x / 60 (integer division) and a drop of 10 when z &gt; 500. Example: a peak of 2000
        /// and x = 300 give a speed of 200 and a curve of 5. It returns true only on the release
        /// frame.
        /// </summary>
        private bool Pitch(int controller)
        {
            int x = FCRoot.MotionControllers.GetAxis(
                ControllerAxis.X, controller);
            int y = FCRoot.MotionControllers.GetAxis(
                ControllerAxis.Y, controller);
            int z = FCRoot.MotionControllers.GetAxis(
                ControllerAxis.Z, controller);

            if (FCRoot.MotionControllers.GetButton(
                ControllerButton.A, controller))
            {
                if (!_pitchAnimated)
                {
                    // Controller 0 is the local pitcher (_pitcher1), who also tells the peer the
                    // wind-up started; any other controller drives _pitcher2.
                    if (controller == 0)
                    {
                        _pitcher1.PlayAnimation();

                        if (_isNetworked)
                        {
                            FCRoot.SkypeManager.SendData("PitchS");
                        }
                    }
                    else
                    {
                        _pitcher2.PlayAnimation();
                    }
                    _pitchAnimated = true;
                }

                if (y > _pitchMaxY)
                {
                    _pitchMaxY = y;
                }

                return false;
            }
            else if (_pitchAnimated)
            {
                Vector3D toHome = FCRoot.SceneManager.GetSceneNodeFromName("home").AbsolutePosition -
                        FCRoot.SceneManager.GetSceneNodeFromName("pitcher").AbsolutePosition;

                Vector3D velocity = toHome.Normalize() * _pitchMaxY / 10.0f + new Vector3D(0, 7, 0);
                Vector3D curve = new Vector3D(x / 60, z > 500 ? -10 : 0, 0);

                _ball.Pitch(velocity, curve);

                // The velocity is sent before the curve because HisPitch stores "PitchV" and only
                // throws on "PitchC".
                if (_isNetworked && controller == 0)
                {
                    FCRoot.SkypeManager.SendData(V3DToString("PitchV", velocity));
                    FCRoot.SkypeManager.SendData(V3DToString("PitchC", curve));
                    _ball.Entity.NodeAttached = false;
                }

                _pitchAnimated = false;

                return true;
            }

            return false;
        }

        /// <summary>
        /// AI batter. It rolls 0-9 once per pitch. For a pitch in the zone past the swing radius, 0
        /// bunts, 1-5 swing and 6-9 take. For a ball, a roll below 4 chases it once it is behind
        /// the plate, which counts as a strike. Any pitch still unresolved ends when it passes
        /// behind the plate.
        /// </summary>
        public bool AISwing()
        {
            //starting with the AI, once he decides to swing or not
            //lets wait until the ball enters the strike zone until
            //we attempt to swing
            if (_aiSwingRoll == -1)
            {
                _aiSwingRoll = FCHelper.Randomness.Next(10);
            }
            
            // check to see if ball crossed plane of strike zone
            if (FCRoot.SceneManager.GetSceneNodeFromName("strikeZone").
                TransformedBoundingBox.IsPointInside(_ball.Node.AbsolutePosition))
            {
                _pitchWasBall = false;
            }

            if (GetDistance("pitcher", _ball) > _swingRadius)
            {
                if (!_pitchWasBall)
                {
                    if (_aiSwingRoll == 0)
                    {
                        _ball.Hit(_ball.Entity.LinearVelocity * -.25f);
                        _batter2.PlayAnimation();
                        _aiSwingRoll = -1;
                        return true;
                    }
                    else if (_aiSwingRoll < 6)
                    {
                        //get random y and z speed in the correct range
                        float y = (FCHelper.GetRandom() * 200) + 1800;
                        float z = FCHelper.GetNormalRandom(-1200, 300);

                        //create a vector that is from the center of the 
                        //batter to the z of the ball
                        Vector3D fromBatter = _ball.Node.Position -
                            (FCRoot.SceneManager.GetSceneNodeFromName("batter").AbsolutePosition +
                            new Vector3D(0, _ball.Node.Position.Y, 0));

                        //treat the no-clip as a plane that is normal to the back
                        Vector3D normal = -fromBatter.Normalize();
                        Vector3D u = new Vector3D(0, 1, 0).CrossProduct(normal).Normalize();

                        //keep in mind that iif you swing from pitcher's right,
                        //it must go into the left side, hence -z
                        Vector3D vel = (y - 1500) / 9 * u;

                        //we need to make it incline up towards the plane, but it
                        //is a diminishing return if we go too far up
                        vel += new Vector3D(0, Math.Max((-z - 1000) / 10, -10), 0);

                        // Unlike Swing, the AI's hit speed is not scaled by the distance to the
                        // strike zone.
                        _ball.Hit(vel);
                        _batter2.PlayAnimation();
                        _aiSwingRoll = -1;
                        return true;
                    }
                }
                else if (_aiSwingRoll < 4 && BallBehindPlate())
                {
                    _batter2.PlayAnimation();

                    _pitchWasBall = false;
                    _aiSwingRoll = -1;
                    return true;
                }
            }
            
            if (BallBehindPlate())
            {
                _aiSwingRoll = -1;
                return true;
            }

            return false;
        }

        /// <summary>
        /// Offline, the second player swings with controller 1.
        /// </summary>
        public bool HisSwing()
        {
            return Swing(1);
        }

        /// <summary>
        /// Pitching view, the mirror of SetCameraAtBatter: the batters are shown, the pitchers
        /// hidden, the strike zone and base indicator shown, and the camera sits at the pitcher's
        /// eye.
        /// </summary>
        public void SetCameraAtPitcher()
        {
            _batter1.Node.Visible = true;
            _batter2.Node.Visible = true;
            _pitcher1.Node.Visible = false;
            _pitcher2.Node.Visible = false;
            _followBall = false;

            FCRoot.SceneManager.GetSceneNodeFromName("strikeZone").Visible = true;

            _showRunnersOnBase = true;

            FCRoot.SceneManager.ActiveCamera.Position =
                FCRoot.SceneManager.GetSceneNodeFromName("pitcher").AbsolutePosition + _height;
            FCRoot.SceneManager.ActiveCamera.Target =
                FCRoot.SceneManager.GetSceneNodeFromName("lookat").AbsolutePosition;
        }

        /// <summary>
        /// Mirrors the remote batting side, one message per call. "BP" moves the ball to the
        /// received position and follows it, "SWING" plays the remote batter's animation, and
        /// "DONE" stops following and returns true. Any other message stays at the head.
        /// </summary>
        public bool ReceiveBallPos()
        {
            lock (_recievedData)
            {
                if (_recievedData.Count > 0)
                {
                    if (_recievedData.Peek().Contains("BP"))
                    {
                        _followBall = true;
                        _ball.Entity.NodeAttached = false;
                        _ball.Node.Position = V3DFromString("BP", _recievedData.Dequeue());
                    }
                    else if (_recievedData.Peek().Contains("SWING"))
                    {
                        _recievedData.Dequeue();
                        _batter2.PlayAnimation();
                    }
                    else if (_recievedData.Peek().Contains("DONE"))
                    {
                        _recievedData.Dequeue();
                        _followBall = false;
                        _pitcher1.StopAnimation();
                        _pitcher2.StopAnimation();
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Stray "BP" messages left after "DONE" are discarded one per call until the "RES" message
        /// arrives.
        /// </summary>
        public bool ReceiveResult()
        {
            lock (_recievedData)
            {
                if (_recievedData.Count > 0)
                {
                    if (_recievedData.Peek().Contains("BP"))
                    {
                        _recievedData.Dequeue();
                    }
                    else if (_recievedData.Peek().Contains("RES"))
                    {
                        _result = (PitchResult)Enum.Parse(
                            typeof(PitchResult), _recievedData.Dequeue().Substring(3));

                        // Ball and Strike only increment here because the sender has already
                        // turned a fourth ball or third strike into Walk or StrikeOut, which reset
                        // the count.
                        switch (_result)
                        {
                            case PitchResult.Out:
                            case PitchResult.StrikeOut:
                                _outs++;
                                _balls = 0;
                                _strikes = 0;
                                break;
                            case PitchResult.Ball:
                                _balls++;
                                break;
                            case PitchResult.Strike:
                                _strikes++;
                                break;
                            case PitchResult.Foul:
                                if (_strikes < 2)
                                {
                                    _strikes++;
                                }
                                break;
                            case PitchResult.Single:
                            case PitchResult.Double:
                            case PitchResult.Triple:
                            case PitchResult.HomeRun:
                            case PitchResult.GrandSlam:
                            case PitchResult.Walk:
                                _balls = 0;
                                _strikes = 0;
                                break;
                        }

                        return true;
                    }
                }
            }

            return false;
        }

        public void ShowGameOverInstructions()
        {
            _showGameOverInstructions = true;
        }

        public override void ResetGame()
        {
            _scoreboard.Clear();
            _strikes = _balls = _outs = 0;
            _showGameOverInstructions = false;
        }

        /// <summary>
        /// Angle in degrees of a node around home from atan2(dx, dz): a node straight along +Z from
        /// home is at 0, along +X at 90, and with dx = dz at 45.
        /// </summary>
        public float GetAngleTo(string what)
        {
            return GetAngleTo(FCRoot.SceneManager.GetSceneNodeFromName(what));
        }

        public float GetAngleTo(SceneNode what)
        {
            Vector3D whatPos = what.AbsolutePosition;
            Vector3D homePos = FCRoot.SceneManager.GetSceneNodeFromName("home").AbsolutePosition;

            return (float)Math.Atan2(whatPos.X - homePos.X, whatPos.Z - homePos.Z) * 180.0f / (float)Math.PI;
        }

        public float GetBallAngle()
        {
            return GetAngleTo(_ball.Node);
        }
        /// <summary>
        /// Looks up node a by name and measures it against the ball's node through the base
        /// GetDistance.
        /// </summary>
        public float GetDistance(string a, Ball b)
        {
            return GetDistance(FCRoot.SceneManager.GetSceneNodeFromName(a), b.Node);
        }
        /// <summary>
        /// Read-only views of the current count and outs.
        /// </summary>
        public int Balls
        {
            get
            {
                return _balls;
            }
        }
        public int Strikes
        {
            get
            {
                return _strikes;
            }
        }
        public int Outs
        {
            get
            {
                return _outs;
            }
        }
	}
}
