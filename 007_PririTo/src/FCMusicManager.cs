/*
 * Keeps a static registry of named background music tracks and plays one at a time through the
 * SDL.NET music player. Looping tracks restart from a reset time set for each track. Tracks are
 * registered with Add and started with Play. Looping depends on Update being called regularly,
 * because the restart only happens there, when the player is found stopped.
 */
using System;
using System.Collections.Generic;

using SdlDotNet.Audio;

namespace PririTo
{
    public class FCMusicManager
    {
        #region Variables / Initialization

        /// <summary>
        /// Reset time for each track name, which Update seeks to when a looping track restarts;
        /// entries are added and removed together with _bgm.
        /// </summary>
        private static Dictionary<string, float> _resetTimes;
        private static MusicDictionary _bgm;
        private static bool _loop;
        /// <summary>
        /// An empty string means no track is current; Update and PlayingSong both test for it.
        /// </summary>
        private static string _playingSong = "";

        static FCMusicManager()
        {
            _resetTimes = new Dictionary<string, float>();
            _bgm = new MusicDictionary();
            Mixer.ChannelsAllocated = 1000;
            MusicPlayer.EnableMusicFinishedCallback();
        }

        public static void Update()
        {
            if (_playingSong != "")
            {
                if (_loop)
                {
                    // A track removed while it is current has no reset time left, so it is not
                    // restarted.
                    if (!MusicPlayer.IsPlaying && _resetTimes.ContainsKey(_playingSong))
                    {
                        MusicPlayer.Play();
                        MusicPlayer.Position(_resetTimes[_playingSong]);
                    }
                }
            }
        }

        #endregion

        #region Controller Functions

        public static void Add(string name, string filename, float loopResetTime)
        {
            // A name that is already registered is ignored, and the first file and reset time are
            // kept.
            if (!_bgm.ContainsKey(name))
            {
                if (filename.StartsWith("Assets/Audio/Music/"))
                {
                    _bgm.Add(name, new Music(filename));
                }
                else
                {
                    _bgm.Add(name, new Music("Assets/Audio/Music/" + filename));
                }
                _resetTimes.Add(name, loopResetTime);
            }
        }

        public static void Add(string name, string filename)
        {
            Add(name, filename, 0);
        }

        /// <summary>
        /// Builds the file path from the name; for example "title" becomes
        /// "Assets/Audio/Music/title.ogg", registered under "title" with a reset time of 0.
        /// </summary>
        public static void Add(string name)
        {
            string filename = name;
            if (!filename.StartsWith("Assets/Audio/Music/"))
            {
                filename = "Assets/Audio/Music/" + filename;
            }
            if (!filename.EndsWith(".ogg"))
            {
                filename = filename + ".ogg";
            }
            Add(name, filename);
        }

        public static void Remove(string name)
        {
            if (_bgm.ContainsKey(name))
            {
                _bgm[name].Close();
                _bgm.Remove(name);
                _resetTimes.Remove(name);
            }
        }

        public static void Play(string name, bool loop)
        {
            // Calling Play for the track that is already playing does not restart it; only the
            // loop flag changes.
            if (_playingSong != name || !MusicPlayer.IsPlaying)
            {
                if (_bgm.ContainsKey(name))
                {
                    MusicPlayer.CurrentMusic = _bgm[name];
                    MusicPlayer.Play();
                    _playingSong = name;
                    _loop = loop;
                }
                else
                {
                    // An unknown name stops the music but leaves _playingSong and _loop as they
                    // were.
                    MusicPlayer.Stop();
                }
            }
            else
            {
                _loop = loop;
            }
        }

        public static void FadeOut(int milliseconds)
        {
            // Any exception from Fadeout is swallowed, and in that case the current track and loop
            // flag are kept.
            try
            {
                MusicPlayer.Fadeout(milliseconds);
                _loop = false;
                _playingSong = "";
            }
            catch { }
        }

        #endregion

        #region Public Variables

        public static string PlayingSong
        {
            get
            {
                // Reports "" once the player has stopped, even if _playingSong still holds a name.
                if (MusicPlayer.IsPlaying)
                {
                    return _playingSong;
                }
                else
                {
                    return "";
                }
            }
        }

        #endregion
    }
}
