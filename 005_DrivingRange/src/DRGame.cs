/*
 * Runs a turn-based driving-range match in which each player hits a limited number of balls, and
 * points come from how far each ball comes to rest. The public steps prepare a turn, read a swing,
 * follow the ball until it sleeps, score it and check for game over. Most steps return true once
 * their work is done. In networked play, the turn's owner sends its targets, shot vector, ball
 * positions and landing as tagged strings. The other side reads those strings one queued message
 * at a time from _recievedData under a lock. Both players share a single Ball, the target list and
 * _currentScore, which is set when a ball stops, doubled by CleanTargets and then added by
 * AddMyPoints or AddHisPoints.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SkypeGame.Games;
using PririTo;
using PririTo.Physics;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using PririTo.Timing;
using SkypeGame;

namespace DrivingRange
{
    class DRGame : NetGame
    {
        #region Fields

        /// <summary>
        /// Dividing (X - 500) by this gives the yard count shown on screen, and the far line of the
        /// range is at X = 500 + 500*UPY.
        /// </summary>
        public const float UPY = 33.27f;

        Player _me;
        Player _him;

        int _myScore;
        int _hisScore;

        int _myBallsRemaining;
        int _hisBallsRemaining;

        List<Target> _targets;

        Ball _ball;

        TTFont _font;
        TTFace _face;

        /// <summary>
        /// Camera offset above the "camera" node, and also the lowest height the camera may sink to
        /// while it follows the ball.
        /// </summary>
        Vector3D _height = new Vector3D(0, 100, 0);

        /// <summary>
        /// Non-null from the first controller reading above 1000 until a shot is fired or the
        /// reading drops below 1000.
        /// </summary>
        FCIntegratedTimeSpan _swingTimer;

        /// <summary>
        /// Started on the first reading above 2000 within a swing, and its elapsed time multiplies
        /// the shot's power.
        /// </summary>
        FCIntegratedTimeSpan _highTimer;

        /// <summary>
        /// Points for the current ball, set when it stops or lands and doubled per hit target,
        /// before being added to one player's total.
        /// </summary>
        int _currentScore;

        /// <summary>
        /// Non-null while the yard count is on screen, and Draw checks it to decide whether to show
        /// the distance.
        /// </summary>
        FCIntegratedTimeSpan _distanceTimer;

        bool _gameOver;

        #endregion

        #region Constructors

        public DRGame(bool mul, bool net)
            : base(mul, net, "Maps/dr.lvl", "Maps/dr.es")
        {
        }

        #endregion

        #region Virtual and abstract methods

        public override void Initialize()
        {
            // Passes a downward vector to the base Initialize before setting restitution, and the
            // low 0.2 value makes the ball bounce little.
            this.Initialize(new Vector3D(0, -30, 0));

            this.PhysicsManager.DefaultRestitution = 0.2f;
        }

        public override void LoadContent(PririTo.Loading.FCLoader loader)
        {
            base.LoadContent(loader);

            loader.TaskDescription = "Measuring Distances";
            FCRoot.SceneManager.ActiveCamera.FarValue = 100000;
            // Camera is placed along the range while loading, and ResetCamera later moves it to
            // the "camera" node.
            FCRoot.SceneManager.ActiveCamera.Position = new Vector3D(500 * 0.5f * UPY, 1000f, 0f);

            FCRoot.SceneManager.ActiveCamera.Target = new Vector3D(500 * 0.5f * UPY - 166.35f, 980, 0);

            loader.LoadProgress = 0.4f;

            loader.TaskDescription = "Building Range";

            // The whole "world" node becomes a mesh-shaped physics entity for the ball to hit and
            // roll on.
            this.PhysicsManager.CreateEntity(new AnimatedMeshSceneNode(FCRoot.SceneManager.GetSceneNodeFromName("world").Raw),
                ShapeType.Mesh, true, false);

            loader.LoadProgress = 0.5f;

            loader.TaskDescription = "Acquiring Balls";
            this._targets = new List<Target>();

            this._ball = new Ball(this);

            loader.LoadProgress = 0.6f;

            loader.TaskDescription = "Choosing Lane";
            this._font = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            this._font.Antialias = true;
            this._face = new TTFace();
            this._face.Load("Assets/Textures/BPreplayBold.otf");
            this._font.Attach(this._face, 30);

            this._fade = 1f;

            // Starts with 15 balls each and zero scores.
            this.ResetGame();

            loader.LoadProgress = 0.99f;
            loader.TaskDescription = "Done";
        }

        public override void Draw()
        {
            this._sceneMgr.VideoDriver.BeginScene(true, true, Color.Black);

            this._sceneMgr.DrawAll();

            this.DrawFade();

            // An empty Skype name falls back to "Player 1", and the same rule applies to Player 2.
            this._font.Draw(SkypeGameRoot.Player1.Name == "" ? "Player 1" : SkypeGameRoot.Player1.Name, 
                new Position2D(20, 20), Color.Black, false, false);
            this._font.Draw(this._myBallsRemaining + " balls", new Position2D(20, 60), Color.Black, false, false);
            this._font.Draw(this._myScore + " points", new Position2D(150, 60), Color.Black, false, false);
            if (!this._practiceMode)
            {
                this._font.Draw(SkypeGameRoot.Player2.Name == "" ? "Player 2" : SkypeGameRoot.Player2.Name, 
                    new Position2D(512, 20), Color.Black, false, false);
                this._font.Draw(this._hisBallsRemaining + " balls", new Position2D(512, 60), Color.Black, false, false);
                this._font.Draw(this._hisScore + " points", new Position2D(662, 60), Color.Black, false, false);
            }

            if (this._gameOver)
            {
                this.DrawWinnerAndGameOverInstructions();
            }

            if (this._distanceTimer != null)
            {
                // Shows the yard count of the ball's current X, e.g. X = 500 + 137*UPY reads "138
                // yards".
                SkypeGameRoot.DrawText(this._font, ((int)((this._ball.Node.AbsolutePosition.X - 500) / UPY) + 1) + " yards",
                    new Position2D(512, 384), Color.Black, true, true);
            }

            this._sceneMgr.VideoDriver.EndScene();
        }

        private void DrawWinnerAndGameOverInstructions()
        {
            if (this._practiceMode)
            {
                this._font.Draw("Game Over!", new Position2D(20, 344), Color.White, false, false);
            }
            else if (this._myScore > this._hisScore)
            {
                this._font.Draw((SkypeGameRoot.Player1.Name == "" ? "Player 1" : SkypeGameRoot.Player1.Name) + " Wins!", new Position2D(20, 344), Color.White, false, false);
            }
            else if (this._myScore < this._hisScore)
            {
                this._font.Draw((SkypeGameRoot.Player2.Name == "" ? "Player 2" : SkypeGameRoot.Player2.Name) + " Wins!", new Position2D(20, 344), Color.White, false, false);
            }
            else
            {
                this._font.Draw("Tie Game!", new Position2D(20, 344), Color.White, false, false);
            }

            this._font.Draw("Press Enter or the left button to play again", new Position2D(20, 384), Color.White, false, false);
            this._font.Draw("Press Esc or the right button to return to the main menu", new Position2D(20, 424), Color.White, false, false);
        }

        #endregion

        public void ResetCamera()
        {
            // The camera is lifted by _height above the "camera" node and looks at the tee.
            FCRoot.SceneManager.ActiveCamera.Position = FCRoot.SceneManager.GetSceneNodeFromName("camera").AbsolutePosition + this._height;
            FCRoot.SceneManager.ActiveCamera.Target = FCRoot.SceneManager.GetSceneNodeFromName("ballStart").AbsolutePosition;
        }

        public void GenerateCharacters()
        {
            this._me = new Player(this, SkypeGameRoot.Player1);
            this._him = new Player(this, SkypeGameRoot.Player2);
        }

        public void RandomizeTargets()
        {
            this.ClearTargets();

            for (int i = 0; i < 10; i++)
            {
                // Ten targets are spread along X at (r*350 + 50) yards from the tee, with r from
                // GetRandom, e.g. r = 0.5 puts one at 225*UPY + 500. Z is a normal random value
                // clamped to the range -2417..2248.
                this._targets.Add(new Target(this, new Vector3D((FCHelper.GetRandom() * 350f + 50f) * UPY + 500, 0,
                    FCHelper.Clamp(FCHelper.GetNormalRandom(0, 1000), -2417, 2248))));
            }
        }

        private void ClearTargets()
        {
            // Each target's physics entity is destroyed before the list is emptied.
            foreach (Target t in this._targets)
            {
                t.Destroy();
            }

            this._targets.Clear();
        }

        /// <summary>
        /// Handles at most one queued message per call. STARTTARGETS clears the local targets, TLOC
        /// adds one at the sent position, and DONEWITHTARGETS ends the transfer and returns true.
        /// Local play returns true at once.
        /// </summary>
        public bool ReceiveTargets()
        {
            if (this._isNetworked)
            {
                lock (this._recievedData)
                {
                    if (this._recievedData.Count > 0)
                    {
                        if (this._recievedData.Peek().Contains("STARTTARGETS"))
                        {
                            this._recievedData.Dequeue();
                            this.ClearTargets();
                        }
                        else if (this._recievedData.Peek().Contains("TLOC"))
                        {
                            this._targets.Add(new Target(this, this.V3DFromString("TLOC", 
                                this._recievedData.Dequeue())));
                        }
                        else if (this._recievedData.Peek().Contains("DONEWITHTARGETS"))
                        {
                            this._recievedData.Dequeue();
                            return true;
                        }
                    }
                }

                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Sends the message sequence that ReceiveTargets reads on the other side.
        /// </summary>
        public void SendTargets()
        {
            if (this._isNetworked)
            {
                FCRoot.SkypeManager.SendData("STARTTARGETS");

                foreach (Target t in this._targets)
                {
                    FCRoot.SkypeManager.SendData(this.V3DToString("TLOC", t.Position));
                }

                FCRoot.SkypeManager.SendData("DONEWITHTARGETS");
            }
        }

        /// <summary>
        /// The player who starts on the other's turn receives the targets, while the other player
        /// sends its own and finishes at once.
        /// </summary>
        public bool SyncTargets()
        {
            if (this._isNetworked)
            {
                if (this.StartAsHisTurn())
                {
                    return this.ReceiveTargets();
                }
                else
                {
                    this.SendTargets();
                    return true;
                }
            }
            else
            {
                return true;
            }
        }

        public void SetMyTurn()
        {
            // The local player takes the "player" spot, and the opponent takes "player2" or is
            // hidden in practice mode.
            this._me.Node.Position = FCRoot.SceneManager.GetSceneNodeFromName("player").AbsolutePosition;
            if (this._practiceMode)
            {
                this._him.Node.Visible = false;
            }
            else
            {
                this._him.Node.Position = FCRoot.SceneManager.GetSceneNodeFromName("player2").AbsolutePosition;
            }
        }

        public void ResetBall()
        {
            this._ball.Reset();
        }

        public bool PointCameraAtBall()
        {
            return this.AimCameraAtPoint(FCRoot.SceneManager.GetSceneNodeFromName("ballStart").AbsolutePosition, 0.02f);
        }

        public bool SlideCameraToPlayer()
        {
            // Camera moves back above the "camera" node at the speed of 30 passed to
            // SlideCameraToPoint.
            return this.SlideCameraToPoint(FCRoot.SceneManager.GetSceneNodeFromName("camera").AbsolutePosition + this._height, 30);
        }

        public bool MySwing()
        {
            return this.Swing(0, true);
        }

        /// <summary>
        /// A state machine driven by the controller's Y axis. A reading above 1000 starts a swing
        /// and its animation. Dropping below 1000 cancels it. Readings above 2000 keep resetting
        /// the swing timer and start the high timer. The first reading between 1000 and 2000 after
        /// that fires the shot and returns true.
        /// </summary>
        private bool Swing(int controller, bool me)
        {
            if (this._swingTimer == null)
            {
                if (FCRoot.MotionControllers.GetAxis(ControllerAxis.Y, controller) > 1000)
                {
                    this._swingTimer = new FCIntegratedTimeSpan(0);
                    this._highTimer = null;
                    if (me)
                    { this._me.PlayAnimation(); }
                    else
                    {
                        this._him.PlayAnimation();
                    }
                }

            }
            else if (FCRoot.MotionControllers.GetAxis(ControllerAxis.Y, controller) < 1000)
            {
                this._swingTimer = null;
            }
            else if (FCRoot.MotionControllers.GetAxis(ControllerAxis.Y, controller) > 2000)
            {
                // The swing timer is reset to its own elapsed time, and this changes the TimeSpan
                // value used in the power formula.
                this._swingTimer.Reset(this._swingTimer.ElapsedTime);
                if (this._highTimer == null)
                {
                    this._highTimer = new FCIntegratedTimeSpan(0);
                }
            }
            else if (this._highTimer != null)
            {
                // A shorter swing span and a longer time above 2000 both raise the power. For
                // example, a span of 0.02 gives 250, and 0.1 s high gives a factor of 2, for 500
                // in total. After clamping, the power lies between 100 and 1100.
                float power =  Math.Max(5f / this._swingTimer.TimeSpan, 50)  * Math.Max(this._highTimer.ElapsedTime * 20, 1);
                // The shot rises at a fixed upward slope, is scaled by the power, and is then
                // pushed sideways by the controller's Z axis divided by 8.
                Vector3D direction = new Vector3D(1, 0.17632698f, 0).Normalize();

                Console.WriteLine("RT: " + (5f / this._swingTimer.TimeSpan));
                Console.WriteLine("HT: " + (this._highTimer.ElapsedTime * 20));
                Console.WriteLine("Pow: " + power);
                power = FCHelper.Clamp(power, 100, 1100);
                Console.WriteLine("PowC: " + power);

                direction *= power;

                direction += new Vector3D(0, 0, (float)(FCRoot.MotionControllers.GetAxis(ControllerAxis.Z, controller) / 8));

                if (this._isNetworked)
                {
                    // The shot vector is sent before the local shot, and the opponent replays it
                    // in HisSwing.
                    FCRoot.SkypeManager.SendData(this.V3DToString("SHOOT", direction));
                }

                this._ball.Shoot(direction);

                if (me)
                {
                    this._myBallsRemaining--;
                }
                else
                {
                    this._hisBallsRemaining--;
                }

                return true;
            }

            return false;
        }

        public bool MyBallStopped()
        {
            if (this._isNetworked)
            {
                // Streams the ball's position every call, and ReceiveBallPos on the other side
                // reads these updates.
                FCRoot.SkypeManager.SendData(this.V3DToString("BP", this._ball.Node.AbsolutePosition));
            }

            return this.BallStopped();
        }

        public bool BallStopped()
        {
            float len = this.GetDistance(FCRoot.SceneManager.ActiveCamera, this._ball.Node);
            // Camera chases faster when it is farther away, e.g. at distance 500 the speed is 25,
            // and within 100 it holds still.
            this.SlideCameraToPoint(this._ball.Node.AbsolutePosition, Math.Max((len - 100) / 16, 0));

            if (FCRoot.SceneManager.ActiveCamera.AbsolutePosition.Y < this._height.Y)
            {
                FCRoot.SceneManager.ActiveCamera.Position += new Vector3D(0, this._height.Y -  
                    FCRoot.SceneManager.ActiveCamera.AbsolutePosition.Y, 0);
            }

            FCRoot.SceneManager.ActiveCamera.Target = this._ball.Node.AbsolutePosition;

            // A target's hit flag stays set, so the ball keeps being frozen on every later call
            // once any target has been struck.
            foreach (Target t in this._targets)
            {
                if (t.Check(this._ball.Node.AbsolutePosition))
                {
                    this._ball.Freeze();
                }
            }

            this._ball.Update();

            if (this._ball.Asleep)
            {
                // The score counts whole 50-yard steps, floored at 0, then divides by 5. For
                // example, 137 yards becomes 100, which gives 20 points.
                float dis = Math.Max((this._ball.Node.AbsolutePosition.X - 500) / UPY, 0);

                dis -= (dis % 50);

                this._currentScore = (int)dis/5;

                return true;
            }

            return false;
        }

        public void CleanTargets()
        {
            // Walks backwards so RemoveAt does not skip the next target. Each hit target doubles
            // the score, so two hits give four times the points.
            for (int i = this._targets.Count - 1; i >= 0; i--)
            {
                if (this._targets[i].WasHit)
                {
                    this._targets[i].Destroy();
                    this._targets.RemoveAt(i);
                    this._currentScore = this._currentScore * 2;
                }
            }
        }

        public void AddMyPoints()
        {
            this._myScore += this._currentScore;

            if (this._isNetworked)
            {
                // Tells the other side to score the ball, and ReceiveBallPos handles this message.
                FCRoot.SkypeManager.SendData("LANDED");
            }
        }

        public bool ShowDistance()
        {
            // Needs at least two calls. The first starts a 1-second timer, and a later call after
            // it finishes clears it, shows the demo nag screen and returns true.
            if (this._distanceTimer == null)
            {
                this._distanceTimer = new FCIntegratedTimeSpan(1f);
            }
            else if (this._distanceTimer.HasFinished)
            {
                this._distanceTimer = null;
                this.ShowDemoNagScreen();
                return true;
            }

            return false;
        }

        public bool GameOver()
        {
            // In practice mode the opponent's ball count is ignored.
            return this._myBallsRemaining <= 0 && (this._practiceMode || this._hisBallsRemaining <= 0);
        }

        public void SetHisTurn()
        {
            // Swaps the spots so the opponent hits from "player".
            this._him.Node.Position = FCRoot.SceneManager.GetSceneNodeFromName("player").AbsolutePosition;
            this._me.Node.Position = FCRoot.SceneManager.GetSceneNodeFromName("player2").AbsolutePosition;
        }

        public bool HisSwing()
        {
            // Networked play replays the shot vector sent by the opponent's Swing. Local play
            // reads controller 1, or shares controller 0 when only one is attached.
            if (this._isNetworked)
            {
                lock (this._recievedData)
                {
                    if (this._recievedData.Count > 0)
                    {
                        if (this._recievedData.Peek().Contains("SHOOT"))
                        {
                            this._ball.Shoot(this.V3DFromString("SHOOT", this._recievedData.Dequeue()));
                            this._hisBallsRemaining--;
                            return true;
                        }
                    }
                }

                return false;
            }
            else
            {
                return this.Swing(FCRoot.MotionControllers.Count > 1 ? 1 : 0, false);
            }
        }

        /// <summary>
        /// Handles one queued message per call. A leftover SHOOT is dropped. BP moves the ball node
        /// and the camera and marks targets, but does not freeze the ball. LANDED scores the ball
        /// with the same 50-yard rule as BallStopped and returns true.
        /// </summary>
        public bool ReceiveBallPos()
        {
            lock (this._recievedData)
            {
                if (this._recievedData.Count > 0)
                {
                    if (this._recievedData.Peek().Contains("SHOOT"))
                    {
                        this._recievedData.Dequeue();
                    }
                    else if (this._recievedData.Peek().Contains("BP"))
                    {
                        this._ball.Node.Position = this.V3DFromString("BP", this._recievedData.Dequeue());

                        float len = this.GetDistance(FCRoot.SceneManager.ActiveCamera, this._ball.Node);
                        this.SlideCameraToPoint(this._ball.Node.AbsolutePosition, Math.Max((len - 100) / 16, 0));

                        if (FCRoot.SceneManager.ActiveCamera.AbsolutePosition.Y < this._height.Y)
                        {
                            FCRoot.SceneManager.ActiveCamera.Position += new Vector3D(0, this._height.Y -
                                FCRoot.SceneManager.ActiveCamera.AbsolutePosition.Y, 0);
                        }

                        FCRoot.SceneManager.ActiveCamera.Target = this._ball.Node.AbsolutePosition;

                        foreach (Target t in this._targets)
                        {
                           t.Check(this._ball.Node.AbsolutePosition);
                        }
                    }
                    else if (this._recievedData.Peek().Contains("LANDED"))
                    {
                        this._recievedData.Dequeue();

                        this._hisBallsRemaining--;

                        float dis = Math.Max((this._ball.Node.AbsolutePosition.X - 500) / UPY, 0);

                        dis -= (dis % 50);

                        this._currentScore = (int)dis / 5;

                        return true;
                    }
                }
            }

            return false;
        }

        public void AddHisPoints()
        {
            this._hisScore += this._currentScore;
        }

        public void ShowGameOverInstructions()
        {
            this._gameOver = true;
        }

        public override void ResetGame()
        {
            this._myScore = 0;
            this._hisScore = 0;

            // Targets are left as they are, and each turn's RandomizeTargets or ReceiveTargets
            // replaces them.
            this._myBallsRemaining = 15;
            this._hisBallsRemaining = 15;

            this._gameOver = false;
        }

    }
}
