/*
 * Draws a chalkboard listing each side's score history, with both sides starting from 501. Each of
 * the two lists begins with a 501 entry that Render never draws. That entry only gives RecordScore
 * its first value to compare against. RecordScore appends changed scores, and Render lists them
 * down the board with all but the newest struck through. Clear restores the starting lists for a
 * new game. The other draw methods put the active player, a score line, game-over instructions and
 * the active rule names at fixed screen positions.
 */
using System;
using System.Collections.Generic;
using PririTo;
using PririTo.Resources;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;

namespace Darts.Objects
{
    class ScoreBoard
    {
        const int TargetScore = 501;

        Texture _bg;
        /// <summary>
        /// The chalk face backs the 45-point font; the bold face backs the 20-point font.
        /// </summary>
        TTFace _face, _chalkFace;
        TTFont _font, _smallFont;
        Texture _strike;

        /// <summary>
        /// Index 0 of each list is the hidden seed entry.
        /// </summary>
        List<int> _myScores, _hisScores;

        public ScoreBoard()
        {
            _bg = FCResourceManager.GetTexture("Textures/chalkboard.png");
            _font = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _font.Antialias = true;

            _face = new TTFace();
            _face.Load("Assets/Textures/BPreplayBold.otf");

            _chalkFace = new TTFace();
            _chalkFace.Load("Assets/chalk.ttf");

            _font.Attach(_chalkFace, 45);

            _smallFont = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _smallFont.Antialias = true;

            _smallFont.Attach(_face, 20);

            _strike = FCResourceManager.GetTexture("Textures/strike.png");

            _myScores = new List<int>();
            _hisScores = new List<int>();
            
            _myScores.Add(TargetScore);
            _hisScores.Add(TargetScore);
        }

        /// <summary>
        /// Disposes the two textures, the bold face and the large font.
        /// </summary>
        public void Destroy()
        {
            _bg.Dispose();
            _face.Dispose();
            _font.Dispose();
            _strike.Dispose();
        }

        public void RecordScore(bool mine, int newScore)
        {
            if (mine)
            {
                // A score equal to the last entry is ignored, so an unchanged total adds no row.
                if (newScore != _myScores[_myScores.Count - 1])
                {
                    // At 17 entries the list restarts: the new score is added twice, so index 0
                    // holds a hidden copy for the next comparison and index 1 shows it. E.g. a
                    // 17-entry list given 101 becomes [101, 101].
                    if (_myScores.Count > 16)
                    {
                        _myScores.Clear();
                        _myScores.Add(newScore);
                    }

                    _myScores.Add(newScore);
                }
            }
            else
            {
                // Same rules for the other side.
                if (newScore != _hisScores[_hisScores.Count - 1])
                {
                    if (_hisScores.Count > 16)
                    {
                        _hisScores.Clear();
                        _hisScores.Add(newScore);
                    }

                    _hisScores.Add(newScore);
                }
            }
        }

        public void Render(string activePlayer)
        {
            // The board sits flush with the right screen edge; the right column starts at its
            // horizontal middle.
            int xOffsetLeft = FCRoot.VideoDriver.ScreenSize.Width - _bg.OriginalSize.Width;
            int xOffsetRight = xOffsetLeft + (_bg.OriginalSize.Width / 2);

            FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(xOffsetLeft, 0), true);

            // Rows start at y 155 and step down 35 px; the 17-entry restart keeps the last row at
            // y 680.
            for (int i = 1; i < _myScores.Count ; ++i)
            {
                _font.Draw(_myScores[i].ToString(), new Position2D(xOffsetLeft + 45, 120 + 35 * i), Color.White, false, false);
                // Every row except the newest gets the strike image drawn over it.
                if (i >= 1 && i < _myScores.Count - 1)
                {
                    FCRoot.VideoDriver.Draw2DImage(_strike, new Position2D(xOffsetLeft + 45, 120 + 35 * i), true);
                }
            }

            for (int i = 1; i < _hisScores.Count; ++i)
            {
                _font.Draw(_hisScores[i].ToString(), new Position2D(xOffsetRight + 35, 120 + 35 * i), Color.White, false, false);
                if (i >= 1 && i < _hisScores.Count - 1)
                {
                    FCRoot.VideoDriver.Draw2DImage(_strike, new Position2D(xOffsetRight + 35, 120 + 35 * i), true);
                }
            }

            // The active player's name goes top left; null or empty skips it.
            if (!string.IsNullOrEmpty(activePlayer))
            {
                _font.Draw(activePlayer, new Position2D(20, 20), Color.White, false, false);
            }

        }

        internal void Clear()
        {
            _hisScores.Clear();
            _myScores.Clear();

            // Reseeds the hidden 501 entries so RecordScore has a last entry to read; an empty
            // list would make its Count - 1 index throw.
            _myScores.Add(TargetScore);
            _hisScores.Add(TargetScore);

        }

        internal void DrawGameOverInstructions()
        {
            // Positions are fixed pixels and do not scale with screen size.
            _smallFont.Draw("Press Enter or the left button to play again", new Position2D(20, 384), Color.White, false, false);
            _smallFont.Draw("Press Esc or the right button to return to the main menu", new Position2D(20, 424), Color.White, false, false);
        }

        internal void DrawScoreString(string scoreString)
        {
            // Score line at a fixed y of 700 in the large chalk font.
            _font.Draw(scoreString, new Position2D(20, 700), Color.White, false, false);
        }

        internal void DisplayOptions()
        {
            // Enabled rule names stack down from y 20 in 30 px steps at x 512, so Double Out moves
            // up to y 20 when Double In is off; reading Options may store a default.
            int textY = 20;

            if (Options.DoubleIn)
            {
                _smallFont.Draw("Double In", new Position2D(512, textY), Color.White, false, false);
                textY += 30;
            }

            if (Options.DoubleOut)
            {
                _smallFont.Draw("Double Out", new Position2D(512, textY), Color.White, false, false);
            }
        }
    }
}
