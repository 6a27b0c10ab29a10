/*
 * Moves a base runner around the diamond by base index: 0 is home at the start of a run, 1 to 3
 * are the bases, and 4 means home reached or not playing, which is also the starting state.
 * Advance begins a timed run to the next base. Update, called each frame, slides the node along
 * that straight line, switches animations near the start and end, then faces the next base or
 * hides once home. Scored reports a run home once and then clears.
 */
using System;
using System.Linq;
using PririTo;
using PririTo.Timing;
using PririTo.Physics;
using IrrlichtNETCP.Extensions;
using IrrlichtNETCP;
using SkypeGame.Games;
using SkypeGame.Characters;
using PririTo.Resources;

namespace Baseball
{
    class Runner : Player
    {
        private FCIntegratedTimeSpan _runTimer;
        private Vector3D _startPoint, _endPoint;
        private bool _scored;
        private bool _animatingRun;
        int _currentBase = 4;

        public Runner(Game game, Character who)
            : base(game, who, PlayerType.Runner)
        {
            // Starts with a zero-length timer; Advance replaces it with a 2.1 second one for each
            // run.
            _runTimer = new FCIntegratedTimeSpan(0);
        }

        internal void Update()
        {
            if (!_runTimer.HasFinished)
            {
                // With the 2.1 second run from Advance, the loop animation starts after 0.2 s and
                // the run-to-idle animation once less than 0.2 s remain, about 1.9 s in.
                float timeLeft = _runTimer.TimeSpan - _runTimer.ElapsedTime;

                if (!_animatingRun && _runTimer.ElapsedTime > 0.2f)
                {
                    Node.SetXAnimation("run");
                    Node.Play(-1, false);
                    _animatingRun = true;
                }

                if (_animatingRun && timeLeft < 0.2f)
                {
                    Node.SetXAnimation("runToIdle");
                    Node.Play(1, false);
                    _animatingRun = false;
                }

                // PercentDone is clamped at 1 so the node never overshoots the base.
                Node.Position = _startPoint +
                    (_endPoint - _startPoint) * Math.Min(_runTimer.PercentDone, 1);
            }
            else
            {
                // A runner that reached home hides again on every later update.
                if (_currentBase == 4)
                {
                    Hide();
                }
                else
                {
                    LookAt(GetBaseLoc(_currentBase + 1));
                }
            }
        }

        internal void Start()
        {
            _currentBase = 0;

            ShowAt(GetBaseLoc());
        }

        private Vector3D GetBaseLoc()
        {
            return GetBaseLoc(_currentBase);
        }

        private Vector3D GetBaseLoc(int where)
        {
            switch (where)
            {
                case 1:
                    return FCRoot.SceneManager.GetSceneNodeFromName("first").AbsolutePosition;
                case 2:
                    return FCRoot.SceneManager.GetSceneNodeFromName("second").AbsolutePosition;
                case 3:
                    return FCRoot.SceneManager.GetSceneNodeFromName("third").AbsolutePosition;
            }
            return FCRoot.SceneManager.GetSceneNodeFromName("home").AbsolutePosition;
        }

        internal bool Waiting
        {
            get
            {
                return _runTimer.HasFinished;
            }
        }

        internal bool IsOnBase
        {
            get
            {
                return _currentBase < 4 && _currentBase > 0;
            }
        }

        internal void Advance()
        {
            // Runs past home are ignored; reaching 4 flags the score for Scored to report.
            if (_currentBase < 4)
            {
                _currentBase++;
                _startPoint = Node.AbsolutePosition;
                _endPoint = GetBaseLoc();
                _runTimer = new FCIntegratedTimeSpan(2.1f);
                Node.SetXAnimation("idleToRun");
                Node.Play(1, false);
                if (_currentBase == 4)
                {
                    _scored = true;
                }

                // Yaw comes from atan2 of the start-minus-end offset in X and Z, converted from
                // radians to degrees by 57.2957795 (180/pi); LookAt uses the same formula.
                Node.Rotation = new Vector3D(0, (float)Math.Atan2(
                    _startPoint.X - _endPoint.X,
                    _startPoint.Z - _endPoint.Z) * 57.2957795f,
                    0);
            }
        }

        private void LookAt(Vector3D where)
        {
            Vector3D truepos = Node.AbsolutePosition;
            Node.Rotation = new Vector3D(0, (float)Math.Atan2(
                truepos.X - where.X,
                truepos.Z - where.Z) * 57.2957795f,
                0);
        }

        /// <summary>
        /// Reading the property consumes the flag, so a second read returns false until another run
        /// reaches home.
        /// </summary>
        internal bool Scored
        {
            get
            {
                if (_scored)
                {
                    _scored = false;
                    return true;
                }
                return false;
            }
        }

        public int CurrentBase
        {
            get
            {
                return _currentBase;
            }
        }

        internal void Reset()
        {
            _currentBase = 4;
            Hide();
            _scored = false;
        }
    }
}
