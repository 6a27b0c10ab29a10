/*
 * Builds the rendering device and shared input, timing and state services, then runs a loop that
 * updates and draws at most about fifty times a second until the window closes or Exit is called.
 * The constructor creates the device from FCOptions. If that throws AccessViolationException, it
 * saves and retries a windowed 1024x768 setup without anti-aliasing. Run alternates UpdateRoot,
 * which waits out the frame interval and then updates input, the state manager and the Update
 * hook, with DrawRoot, which draws states and the Draw hook. Both hold IrrGateKeeper. Most fields
 * are static, so the services are reached through FCRoot's static properties.
 */
using System;
using IrrlichtNETCP;
using PririTo.Input;
using PririTo.Timing;
using PririTo.States;
using PririTo.Resources;

namespace PririTo
{
    public class FCRoot
    {
        public FCRoot()
        {
            try
            {
                _device = new IrrlichtDevice(DriverType.Direct3D9, FCOptions.Resolution, 32, FCOptions.FullScreen, true, false, FCOptions.AntiAlias);
            }
            catch (AccessViolationException)
            {
                // Each setter rewrites the options file, so this fallback also becomes the saved
                // setting for the next start.
                FCOptions.FullScreen = false;
                FCOptions.AntiAlias = false;
                FCOptions.Resolution = new Dimension2D(1024, 768);
                _device = new IrrlichtDevice(DriverType.Direct3D9, FCOptions.Resolution, 32, FCOptions.FullScreen, true, false, FCOptions.AntiAlias);
            }

            _timer = new FCTimer();
            _stateMgr = new FCStateManager();
            _keyboard = new FCKeyboard(_device);
            _controllers = new FCMotionControllers();
            _skype = new FCSkypeManager();

            // Resources are initialized last because they are handed the device built above.
            FCResourceManager.Initialize(DATA_DIR, _device);
        }

        public void Run()
        {
            _lastFrameTime = _timer.Time;
            // A zero-elapsed update before the first frame lets the current state run once before
            // any time has passed.
            StateManager.Update(0);

            while (_running)
            {
                UpdateRoot();
                DrawRoot();
            }
        }

        private void UpdateRoot()
        {
            // Busy-waits, calling FCMusicManager.Update on each spin, until at least 0.02 s have
            // passed. With the last frame at 1.000, reads of 1.013 keep spinning and 1.021 ends
            // the wait, giving an elapsed time of 0.021.
            do
            {
                _thisFrameTime = _timer.Time;
                FCMusicManager.Update();
            } while (_thisFrameTime - _lastFrameTime < 0.02);

            // Holding the lock for the whole update keeps any other code that locks IrrGateKeeper
            // from running partway through a frame.
            lock (IrrGateKeeper)
            {
                _keyboard.Update();
                _controllers.Update();
                _stateMgr.Update((float)_thisFrameTime - (float)_lastFrameTime);

                Update((float)_thisFrameTime - (float)_lastFrameTime);
            }
        }

        private void DrawRoot()
        {
            lock (IrrGateKeeper)
            {
                if (_running && _device.Run())
                {
                    // States are drawn only if the update fit inside the frame interval.
                    // Continuing the example, a reading of 1.045 gives 0.024, so this frame skips
                    // state drawing and sets RunningSlowly.
                    if (_timer.Time - _thisFrameTime < 0.02)
                    {
                        _runningSlowly = false;
                        StateManager.Draw();
                    }
                    else
                    {
                        _runningSlowly = true;
                    }

                    Draw((float)_thisFrameTime - (float)_lastFrameTime);

                    // Set only after drawing, so the next wait measures from the start of this
                    // frame's update.
                    _lastFrameTime = _thisFrameTime;
                }
                else
                {
                    // Once Run returns false the window is gone, or Exit was called, so the device
                    // is disposed and the loop ends.
                    _device.Dispose();
                    _running = false;
                }
            }
        }

        /// <summary>
        /// Only clears the flag; the next DrawRoot then takes the else branch, disposes the device,
        /// and the loop stops.
        /// </summary>
        public static void Exit()
        {
            _running = false;
        }

        /// <summary>
        /// Hook for subclasses, called each frame under the lock right after the state manager
        /// update, with the same elapsed seconds.
        /// </summary>
        public virtual void Update(float elapsedSeconds)
        {
            return;
        }

        /// <summary>
        /// Hook for subclasses, called on every frame the device is running, even when state
        /// drawing was skipped.
        /// </summary>
        public virtual void Draw(float elapsedSeconds)
        {
            return;
        }

        #region Class Variables/Properties
        private const string DATA_DIR = "Assets";
        private static bool _running = true;

        private const int TARGET_FPS = 50;

        private static FCStateManager _stateMgr;
        private static IrrlichtDevice _device;
        private double _lastFrameTime;
        private double _thisFrameTime = 0;
        private static bool _runningSlowly = false;

        /// <summary>
        /// Lock object that the main loop holds during each update and each draw.
        /// </summary>
        internal static object IrrGateKeeper = new object();

        static FCKeyboard _keyboard;
        static FCMotionControllers _controllers;
        static FCTimer _timer;
        static FCSkypeManager _skype;

        public static FCKeyboard Keyboard
        {
            get { return _keyboard; }
        }

        internal static FCTimer Timer
        {
            get { return _timer; }
        }

        public static FCMotionControllers MotionControllers
        {
            get { return _controllers; }
        }

        public static FCStateManager StateManager
        {
            get { return _stateMgr; }
        }

        public static SceneManager SceneManager
        {
            get { return _device.SceneManager; }
        }

        public static VideoDriver VideoDriver
        {
            get { return _device.VideoDriver; }
        }

        public static FCSkypeManager SkypeManager
        {
            get { return _skype; }
        }

        public static bool IsWideScreen
        {
            get
            {
                // Compares width/height with 4:3. For example, 1280x720 gives 1.78 and counts as
                // wide, while 1024x768 equals 4/3 and does not.
                return (float)_device.VideoDriver.ScreenSize.Width / (float)_device.VideoDriver.ScreenSize.Height >
                    (4.0f / 3.0f);
            }
        }

        public static string WindowCaption
        {
            set
            {
                _device.WindowCaption = value;
            }
        }

        public static bool CursorVisible
        {
            set
            {
                _device.CursorControl.Visible = value;
            }
        }

        public static bool RunningSlowly
        {
            get { return _runningSlowly; }
        }

        #endregion
    }
}
