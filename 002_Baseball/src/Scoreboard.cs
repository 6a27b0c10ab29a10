/*
 * Keeps per-inning run lists for both players and draws the score panel: the names, with the
 * player on turn in a second colour, up to nine inning columns, the totals, and the balls, strikes
 * and outs counts read from the game. Each list always holds at least one entry, the inning in
 * progress. AddScore increments that entry, EndInning closes it by appending a zero to both lists,
 * and Clear goes back to a single zero each. Separate calls draw text overlays for the pitch type
 * and the game result.
 */
using System.Collections.Generic;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using PririTo;
using PririTo.Resources;
using PririTo.Physics;
using PririTo.Timing;
using SkypeGame;

namespace Baseball
{
    class Scoreboard
    {
        BallGame _game;

        string _name1 = "?";
        string _name2 = "?";
        Texture _bg, _bg2;
        TTFont _font;
        TTFont _smallFont;
        TTFont _instFont;
        TTFace _face;
        TTFace _fixedFace;
        List<int> _scores1, _scores2;
        /// <summary>
        /// X positions of the nine inning columns; the last value, 961, matches where Render draws
        /// the totals.
        /// </summary>
        static int[] xCoords = { 388, 450, 494, 574, 634, 695, 756, 819, 880, 961 };
        public Scoreboard(BallGame game)
        {
            this._game = game;
            _bg = FCResourceManager.GetTexture("Textures/baseballScores.png");
            _bg2 = FCResourceManager.GetTexture("Textures/baseballScores2.png");
            _scores1 = new List<int>();
            _scores1.Add(0);
            _scores2 = new List<int>();
            _scores2.Add(0);
            _font = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _font.Antialias = true;
            _smallFont = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _smallFont.Antialias = true;
            _instFont = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _instFont.Antialias = true;
            _face = new TTFace();
            _face.Load("Assets/Textures/BPreplayBold.otf");
            _fixedFace = new TTFace();
            _fixedFace.Load("Assets/Textures/look sir, droids.TTF");
            // Scores and names use _fixedFace at 35 and 20 points; the instruction font uses _face
            // at 20.
            _font.Attach(_fixedFace, 35);
            _smallFont.Attach(_fixedFace, 20);
            _instFont.Attach(_face, 20);

        }

        public void SetName(bool player1, string name)
        {
            if (player1)
            {
                _name1 = name;
            }
            else
            {
                _name2 = name;
            }
        }

        public void AddScore(bool player1)
        {
            if (player1)
            {
                // Indexing the last entry adds the run to the inning in progress, which exists
                // because the lists never drop to empty.
                _scores1[_scores1.Count - 1]++;
            }
            else
            {
                _scores2[_scores2.Count - 1]++;
            }
        }
        /// <summary>
        /// Ends only once nine innings have been played (EndInning has opened a tenth entry) and the
        /// totals differ; a tie keeps adding innings.
        /// </summary>
        internal bool GameOver()
        {
            return _scores1.Count > 9 && TotalScore(true) != TotalScore(false);
        }

        internal void DrawWinnerAndGameOverInstructions()
        {
            // With equal totals no winner line is drawn, only the replay and menu instructions.
            if (TotalScore(true) > TotalScore(false))
            {
                _instFont.Draw(_name1 + " Wins!", new Position2D(20, 344), Color.White, false, false);
            }
            else if (TotalScore(true) < TotalScore(false))
            {
                _instFont.Draw(_name2 + " Wins!", new Position2D(20, 344), Color.White, false, false);
            }
            _instFont.Draw("Press Enter or the left button to play again", new Position2D(20, 384), Color.White, false, false);
            _instFont.Draw("Press Esc or the right button to return to the main menu", new Position2D(20, 424), Color.White, false, false);
        }

        public void EndInning()
        {
            _scores1.Add(0);
            _scores2.Add(0);
        }

        public void Clear()
        {
            _scores1.Clear();
            _scores1.Add(0);
            _scores2.Clear();
            _scores2.Add(0);
        }

        public void Render(bool player1Turn)
        {
            FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D());
            // The two colours differ only in their second component; c2 marks the name of the
            // player whose turn it is.
            Color c = new Color(255, 255, 198, 0);
            Color c2 = new Color(255, 0, 198, 0);
            SkypeGameRoot.DrawText(_font, _name1, new Position2D(186, 53), player1Turn ? c2 : c, true, true);
            SkypeGameRoot.DrawText(_font, _name2, new Position2D(186, 113), player1Turn ? c : c2, true, true);
            // Innings past the ninth get no column but still count in the totals; with 11 entries
            // only the first 9 are drawn.
            for (int i = 0; i < _scores1.Count && i < 9; i++)
            {
                SkypeGameRoot.DrawText(_font, _scores1[i].ToString(),
                    new Position2D(xCoords[i], 53), c, true, true);
                SkypeGameRoot.DrawText(_font, _scores2[i].ToString(),
                    new Position2D(xCoords[i], 113), c, true, true);
            }
            SkypeGameRoot.DrawText(_font, TotalScore(true).ToString(), new Position2D(961, 53), c, true, true);
            SkypeGameRoot.DrawText(_font, TotalScore(false).ToString(), new Position2D(961, 113), c, true, true);
            FCRoot.VideoDriver.Draw2DImage(_bg2, new Position2D(0, 154));
            SkypeGameRoot.DrawText(_smallFont, _game.Balls.ToString(), new Position2D(75, 177), c, true, true);
            SkypeGameRoot.DrawText(_smallFont, _game.Strikes.ToString(), new Position2D(212, 177), c, true, true);
            SkypeGameRoot.DrawText(_smallFont, _game.Outs.ToString(), new Position2D(321, 177), c, true, true);
        }

        /// <summary>
        /// Sums every inning in the chosen list, including extra innings and the one in progress.
        /// </summary>
        private int TotalScore(bool player1)
        {
            int ret = 0;
            if (player1)
            {
                foreach (int i in _scores1)
                {
                    ret += i;
                }
            }
            else
            {
                foreach (int i in _scores2)
                {
                    ret += i;
                }
            }
            return ret;
        }

        /// <summary>
        /// Enum names become the text, and Inside and Outside gain " Curve", so Outside prints
        /// "Outside Curve!" and Fastball prints "Fastball!".
        /// </summary>
        internal void DrawPitchType(Ball.PitchType pitchType)
        {
            string text = pitchType.ToString();
            if (pitchType == Ball.PitchType.Inside ||
                pitchType == Ball.PitchType.Outside)
            {
                text += " Curve";
            }
            text += "!";
            SkypeGameRoot.DrawText(_font, text, new Position2D(20, 730), Color.Black, false, true);
        }
    }
}
