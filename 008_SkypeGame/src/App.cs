/*
 * Sets up the game's shared root. The constructor pushes the splash state, creates the sound
 * cache, resets a play counter it cannot read, and restores both player characters from their
 * saved names. After that, static members serve every state. The Player1 and Player2 setters save
 * the chosen name and swap out the other player when the names clash. PlaySound loads each effect
 * once and replays it, and DrawText can centre text on a point. The delegate fields must be
 * assigned before states call them, as SkypeMenuState does with GetGame.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using PririTo;
using PririTo.Menus;
using PririTo.Resources;
using PririTo.States;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using SdlDotNet.Audio;
using SkypeGame.Games;
using SkypeGame.States;

namespace SkypeGame
{
    /// <summary>
    /// Builds a game for the given mode; SkypeMenuState asks for (true, true), a networked
    /// multiplayer game.
    /// </summary>
    public delegate Game GetGame(bool multiplayer, bool networked);
    public delegate FCState GetOptionsMenuState();

    public abstract class SkypeGameRoot : FCRoot
    {
        public static String BuyNowUrl = "http://www.teldalix.com/";
        public static bool MuliplayerRequiresTwoControllers = false;
        public static bool DISABLE_REGISTRATION = false;

        public const string FontLocation = "Assets/Textures/BPreplayBold.otf";

        /// <summary>
        /// Maps each full .wav path to its loaded Sound. It is created in the constructor, so
        /// PlaySound needs a constructed root first.
        /// </summary>
        private static Dictionary<string, Sound> _sounds;

        private static Characters.Character _player1;
        private static Characters.Character _player2;

        /// <summary>
        /// These static hooks start out null and callers invoke them directly, so they must be
        /// assigned before first use.
        /// </summary>
        public static GetGame GetGame;
        public static GetOptionsMenuState GetOptionsMenuState;

        public static String GameName;

        public SkypeGameRoot()
            :base()
        {
            PririTo.Licensing.FCLicenseManager.KRMPriceEUR = 9.99f;
            PririTo.Licensing.FCLicenseManager.KRMPriceUSD = 9.99f;

            StateManager.PushState(new SplashScreenState());
            FCMenuItem.Glow = FCResourceManager.GetTexture("Textures/glow.png");

            _sounds = new Dictionary<string, Sound>();
            // Allots 1000 mixer channels so many effects can play at once.
            Mixer.ChannelsAllocated = 1000;

            // A missing or unreadable play counter (first run) starts at 0.
            try
            {
                int gamePlayCounter = SkypeGameOptions.GamePlayCounter;
            }
            catch (Exception)
            {
                SkypeGameOptions.GamePlayCounter = 0;
            }

            // A saved name loads that character. If its file is missing, or no name was saved, a
            // random character is used instead.
            if (!String.IsNullOrEmpty(SkypeGameOptions.Player1Name))
            {
                try
                {
                    _player1 = new Characters.Character(SkypeGameOptions.Player1Name);
                }
                catch (System.IO.FileNotFoundException)
                {
                    _player1 = Characters.Character.GetRandom();
                }
            }
            else
                _player1 = Characters.Character.GetRandom();

            if (!String.IsNullOrEmpty(SkypeGameOptions.Player2Name))
            {
                try
                {
                    _player2 = new Characters.Character(SkypeGameOptions.Player2Name);
                }
                catch (System.IO.FileNotFoundException)
                {
                    _player2 = Characters.Character.GetRandom();
                }
            }
            else
                _player2 = Characters.Character.GetRandom();
        }

        public static Characters.Character Player1
        {
            get { return _player1; }
            set
            {
                // Assigning the name player 2 already has replaces player 2 with a random
                // character before the name is saved.
                if (_player2.Name == value.Name)
                    _player2 = Characters.Character.GetRandom();
                SkypeGameOptions.Player1Name = value.Name;
                _player1 = value;
            }
        }

        public static Characters.Character Player2
        {
            get { return _player2; }
            set
            {
                // This mirrors the Player1 setter: a clash with player 1's name gives player 1 a
                // random character.
                if (_player1.Name == value.Name)
                    _player1 = Characters.Character.GetRandom();
                SkypeGameOptions.Player2Name = value.Name;
                _player2 = value;
            }
        }

        // An easy way to play a sound effect from a .wav file...
        public static void PlaySound(string soundName)
        {
            PlaySound(soundName, 100);
        }
        /// <summary>
        /// Normalises the name into a path; e.g. "click" becomes "Assets/Audio/SFX/click.wav",
        /// while a prefix or suffix already present is left alone. Each path is loaded into a Sound
        /// once and reused, and Play returns the channel whose volume is then set.
        /// </summary>
        public static void PlaySound(string soundName, int volume)
        {
            string soundPath = soundName;
            if (!soundPath.StartsWith("Assets/Audio/SFX/"))
                soundPath = "Assets/Audio/SFX/" + soundPath;
            if (!soundPath.EndsWith(".wav"))
                soundPath = soundPath + ".wav";

            if (!_sounds.ContainsKey(soundPath))
            {
                _sounds.Add(soundPath, new Sound(soundPath));
            }
            _sounds[soundPath].Play().Volume = volume;
        }

        /// <summary>
        /// Shifts the point left by half the text width and/or up by half its height; e.g. text 200
        /// px wide at x=400, centred horizontally, starts at x=300.
        /// </summary>
        public static void DrawText(TTFont font, string text, Position2D location,
            Color color, bool centerHoriz, bool centerVert)
        {
            font.Draw(text, location - new Position2D(centerHoriz ? (font.GetDimension(text).Width / 2) : 0, centerVert ? (font.GetDimension(text).Height / 2) : 0), color, false, false);
        }
    }


    /// <summary>
    /// Keeps named settings in FCOptions additional options, stored as strings.
    /// </summary>
    public static class SkypeGameOptions
    {
        public static string Player1Name
        {
            get { return FCOptions.GetAdditionalOption("Player1Name"); }
            set { FCOptions.SetAdditionalOption("Player1Name", value); }
        }
        public static string Player2Name
        {
            get { return FCOptions.GetAdditionalOption("Player2Name"); }
            set { FCOptions.SetAdditionalOption("Player2Name", value); }
        }

        public static int GamePlayCounter
        {
            // int.Parse throws when the value is missing or not a number, and the root constructor
            // relies on that to reset the counter to 0.
            get { return int.Parse(FCOptions.GetAdditionalOption("GamePlayCounter")); }
            set { FCOptions.SetAdditionalOption("GamePlayCounter", value.ToString()); }
        }
    }
}
