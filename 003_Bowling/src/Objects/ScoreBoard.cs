/*
 * Keeps bowling scores for up to two players and draws them as a ten-frame sheet. Each roll goes
 * through AddScore into a per-roll list, where frames 1 to 9 take two slots each (a strike is
 * followed by a -1 filler) and frame 10 uses slots 18 to 20. Running frame totals and strike or
 * spare bonuses are kept in parallel counters. Render, HasExtraShots, IsGameOver and
 * IsInExtraShots read only these lists, so every roll must pass through AddScore, and Clear resets
 * both players for a new game. Player 1 uses the "my" fields and player 2 the "his" fields, with
 * the same logic mirrored.
 */
using System;
using System.Collections.Generic;
using IrrlichtNETCP;
using IrrlichtNETCP.Extensions;
using PririTo;
using PririTo.Resources;
using SkypeGame;
using System.Drawing.Drawing2D;

namespace Bowling.Objects
{
    class ScoreBoard
    {
        #region Private Members

        /// <summary>
        /// Per-roll pin counts for player 1. Indices 2k and 2k+1 are frame k+1, -1 fills the second
        /// slot after a strike in frames 1 to 9, and 18 to 20 are the tenth frame.
        /// </summary>
        List<int> _myScores;
        List<int> _hisScores;

        /// <summary>
        /// Running totals for frames 1 to 9 only; each entry already includes all earlier frames,
        /// and the tenth frame's running score is the plain total.
        /// </summary>
        List<int> _myFrameScores;
        List<int> _hisFrameScores;

        int _myTotal;
        int _hisTotal;

        /// <summary>
        /// How many coming rolls still count again for the latest frame: 2 after a strike, 1 after
        /// a spare.
        /// </summary>
        int _myDoubledScores;
        int _hisDoubledScores;

        /// <summary>
        /// Set when two strikes in a row leave the next roll owed to the frame before the latest
        /// one as well.
        /// </summary>
        bool _myTripledScore;
        bool _hisTripledScore;

        string _myName;
        string _hisName;

        Texture _bg;

        TTFont _font;
        TTFont _smallFont;
        TTFont _instFont;

        TTFace _face;
        TTFace _fixedFace;

        #endregion

        public ScoreBoard()
        {
            _myScores = new List<int>();
            _hisScores = new List<int>();

            _myFrameScores = new List<int>();
            _hisFrameScores = new List<int>();

            _bg = FCResourceManager.GetTexture("Textures/bowlingScore.png");

            // The fixed-width face at 20 and 8 points draws names, totals and rolls; the bold face
            // at 20 draws the instructions.
            _font = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _smallFont = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _instFont = new TTFont(FCRoot.SceneManager.GUIEnvironment.VideoDriver);
            _instFont.Antialias = true;

            _face = new TTFace();
            _face.Load("Assets/Textures/BPreplayBold.otf");

            _fixedFace = new TTFace();
            _fixedFace.Load("Assets/Textures/FIXED_BO.TTF");

            _font.Attach(_fixedFace, 20);
            _smallFont.Attach(_fixedFace, 8);
            _instFont.Attach(_face, 20);
        }

        /// <summary>
        /// Adds a score to the score board
        /// </summary>
        /// <param name="pinsDown">The number of pins knocked down</param>
        /// <param name="player1"></param>
        internal void AddScore(int pinsDown, bool player1)
        {
            // On a second roll, pinsDown counts all pins down in the frame so far, so the earlier
            // roll is subtracted: 4 then 7 records 4 and 3. The same holds for the third
            // tenth-frame roll after a strike and a non-strike. A second roll after a tenth-frame
            // strike, or a third roll after a spare, starts from a full rack and is taken as is.
            int actualScore = pinsDown;
            if (player1)
            {
                bool isSecondShot = _myScores.Count % 2 == 1;
                bool isTenthFrameSecondShot = _myScores.Count == 19 && _myScores[18] == 10;
                bool isExtraShot = _myScores.Count == 20 && _myScores[18] == 10 && _myScores[19] != 10;
                if ((isSecondShot && !isTenthFrameSecondShot)
                    || isExtraShot)
                {
                    actualScore = pinsDown - _myScores[_myScores.Count - 1];
                }

                _myScores.Add(actualScore);

                // When the first roll of frame 2 to 10 is added, the total so far is saved as the
                // score of the frame before. A bonus added later goes to the saved frames it counts
                // for: the last one, and for a triple the one before as well.
                if (_myScores.Count % 2 == 1 && _myScores.Count > 2 && _myScores.Count < 20)
                {
                    _myFrameScores.Add(_myTotal);
                }

                _myTotal += actualScore;

                // Bonuses go to earlier frames for rolls up to index 18, and for index 19 only
                // when index 18 was not a strike. After a tenth-frame strike the counters were
                // reset for frame 10 itself, whose extra rolls are already in the plain total.
                if (_myScores.Count < 20 || (_myScores.Count < 21 && _myScores[18] != 10))
                {
                    if (_myDoubledScores > 0)
                    {
                        _myTotal += actualScore;
                        _myFrameScores[_myFrameScores.Count - 1] += actualScore;
                        _myDoubledScores--;
                    }

                    // Example: strikes in frames 1 and 2, then a 7. The first roll of frame 3
                    // saves 30 as frame 2, and the doubled step raises that to 37. The tripled
                    // step then adds 7 to both frames, giving 27 and 44, with a total of 51.
                    if (_myTripledScore)
                    {
                        _myTotal += actualScore;
                        _myFrameScores[_myFrameScores.Count - 2] += actualScore;
                        _myFrameScores[_myFrameScores.Count - 1] += actualScore;
                        _myTripledScore = false;
                    }
                }

                // When frames 9 and 10 both open with strikes, the second tenth-frame roll is
                // frame 9's last bonus roll and is added here because the block above skipped it.
                // A strike in frame 9 followed by X and 7 makes frame 9 worth 27.
                if (_myScores.Count == 20 && _myScores[18] == 10 && _myScores[16] == 10)
                {
                    _myTotal += actualScore;
                    _myFrameScores[_myFrameScores.Count - 1] += actualScore;
                }

                // A strike is a 10 in a first slot (odd Count after the add) or any tenth-frame
                // 10. The bonus step has already run, so a count of 1 here means the frame before
                // was also a strike. The -1 filler keeps the next frame on an even index; the
                // tenth frame gets none.
                if (actualScore == 10 && (_myScores.Count > 18 || _myScores.Count % 2 == 1))
                {
                    if (_myDoubledScores == 1)
                    {
                        _myTripledScore = true;
                    }
                    _myDoubledScores = 2;
                    if (_myScores.Count < 19)
                    {
                        _myScores.Add(-1);
                    }
                }
                else if (_myScores.Count % 2 == 0 && _myScores[_myScores.Count - 1] + _myScores[_myScores.Count - 2] == 10)
                {
                    // Two slots of one frame adding to 10 make a spare, which owes the next roll
                    // as a bonus.
                    _myDoubledScores = 1;
                }
            }
            else
            {
                bool isSecondShot = _hisScores.Count % 2 == 1;
                bool isTenthFrameSecondShot = _hisScores.Count == 19 && _hisScores[18] == 10;
                bool isExtraShot = _hisScores.Count == 20 && _hisScores[18] == 10 && _hisScores[19] != 10;
                if ((isSecondShot && !isTenthFrameSecondShot)
                    || isExtraShot)
                {
                    actualScore = pinsDown - _hisScores[_hisScores.Count - 1];
                }

                _hisScores.Add(actualScore);

                if (_hisScores.Count % 2 == 1 && _hisScores.Count > 2 && _hisScores.Count < 20)
                {
                    _hisFrameScores.Add(_hisTotal);
                }

                _hisTotal += actualScore;

                if (_hisScores.Count < 20 || (_hisScores.Count < 21 && _hisScores[18] != 10))
                {
                    if (_hisDoubledScores > 0)
                    {
                        _hisTotal += actualScore;
                        _hisFrameScores[_hisFrameScores.Count - 1] += actualScore;
                        _hisDoubledScores--;
                    }

                    if (_hisTripledScore)
                    {
                        _hisTotal += actualScore;
                        _hisFrameScores[_hisFrameScores.Count - 2] += actualScore;
                        _hisFrameScores[_hisFrameScores.Count - 1] += actualScore;
                        _hisTripledScore = false;
                    }
                }

                if (_hisScores.Count == 20 && _hisScores[18] == 10 && _hisScores[16] == 10)
                {
                    _hisTotal += actualScore;
                    _hisFrameScores[_hisFrameScores.Count - 1] += actualScore;
                }

                if (actualScore == 10 && (_hisScores.Count > 18 || _hisScores.Count % 2 == 1))
                {
                    if (_hisDoubledScores == 1)
                    {
                        _hisTripledScore = true;
                    }
                    _hisDoubledScores = 2;
                    if (_hisScores.Count < 19)
                    {
                        _hisScores.Add(-1);
                    }
                }
                else if (_hisScores.Count % 2 == 0 && _hisScores[_hisScores.Count - 1] + _hisScores[_hisScores.Count - 2] == 10)
                {
                    _hisDoubledScores = 1;
                }
            }
        }

        /// <summary>
        /// X positions of the ten frame columns and the final total column; a frame's second roll
        /// is drawn 20 to the right.
        /// </summary>
        private static int[] _xCoords = new int[] { 379, 440, 502, 563, 624, 686, 747, 809, 870, 932, 993 };

        /// <summary>
        /// Resets both players' rolls, totals and bonus state; names and fonts are kept.
        /// </summary>
        internal void Clear()
        {
            _myScores.Clear();
            _myFrameScores.Clear();
            _myDoubledScores = 0;
            _myTripledScore = false;
            _myTotal = 0;

            _hisScores.Clear();
            _hisFrameScores.Clear();
            _hisDoubledScores = 0;
            _hisTripledScore = false;
            _hisTotal = 0;
        }

        /// <summary>
        /// True when the tenth frame will get a third roll. This is known after a first-roll strike
        /// (19 rolls), or after two rolls that hold a strike or make a spare. It is false with
        /// fewer than 19 rolls and after the third roll.
        /// </summary>
        internal bool HasExtraShots(bool player1)
        {
            if (player1)
            {
                return ((_myScores.Count == 19 && _myScores[18] == 10) || (_myScores.Count == 20 && (_myScores[18] == 10 || _myScores[18] + _myScores[19] == 10)));
            }
            else
            {
                return ((_hisScores.Count == 19 && _hisScores[18] == 10) || (_hisScores.Count == 20 && (_hisScores[18] == 10 || _hisScores[18] + _hisScores[19] == 10)));
            }
        }

        internal void SetName(bool player1, string name)
        {
            if (player1)
            {
                this._myName = name;
            }
            else
            {
                this._hisName = name;
            }
        }

        /// <summary>
        /// 300 is the maximum score, reached only with twelve strikes.
        /// </summary>
        internal bool WasPerfectGame()
        {
            return _myTotal == 300 || _hisTotal == 300;
        }

        internal void DrawWinnerAndGameOverInstructions()
        {
            // An empty second name marks a one-player game, which names no winner.
            if (_hisName == "")
            {
                _instFont.Draw("Game Over!", new Position2D(20, 344), Color.White, false, false);
            }
            else if (_myTotal > _hisTotal)
            {
                _instFont.Draw(_myName + " Wins!", new Position2D(20, 344), Color.White, false, false);
            }
            else if (_myTotal < _hisTotal)
            {
                _instFont.Draw(_hisName + " Wins!", new Position2D(20, 344), Color.White, false, false);
            }
            else
            {
                _instFont.Draw("Tie Game!", new Position2D(20, 344), Color.White, false, false);
            }
            _instFont.Draw("Press Enter or the left button to play again", new Position2D(20, 384), Color.White, false, false);
            _instFont.Draw("Press Esc or the right button to return to the main menu", new Position2D(20, 424), Color.White, false, false);
        }

        internal void Render(bool player1Turn)
        {
            FCRoot.VideoDriver.Draw2DImage(_bg, new Position2D(0, 0));
            if (player1Turn)
            {
                // Highlights the row of the player whose turn it is.
                FCRoot.VideoDriver.Draw2DRectangle(new IrrlichtNETCP.Rect(new Position2D(3, 3), new Dimension2D(344, 42)), new Color(255, 130, 151, 237));
            }
            else
            {
                FCRoot.VideoDriver.Draw2DRectangle(new IrrlichtNETCP.Rect(new Position2D(3, 48), new Dimension2D(344, 42)), new Color(255, 130, 151, 237));
            }
            _font.Draw(_myName, new Position2D(5, 20), player1Turn ? Color.Yellow : Color.White, false, false);
            if (_hisName != "")
            {
                _font.Draw(_hisName, new Position2D(5, 63), player1Turn ? Color.White : Color.Yellow, false, false);
            }
            // For frames 1 to 9, draws the running frame total, the first roll, and the second
            // roll unless it is the -1 filler after a strike.
            for (int i = 0; i < 9; i++)
            {
                if (i < _myFrameScores.Count)
                {
                    SkypeGameRoot.DrawText(_font, _myFrameScores[i].ToString(), new Position2D(_xCoords[i], 32), Color.White, true, true);
                }
                if (2 * i < _myScores.Count)
                {
                    SkypeGameRoot.DrawText(_smallFont, GetScoreString(true, 2 * i), new Position2D(_xCoords[i], 8), Color.White, true, true);
                }
                if (2 * i + 1 < _myScores.Count && _myScores[2 * i + 1] >= 0)
                {
                    SkypeGameRoot.DrawText(_smallFont, GetScoreString(true, 2 * i + 1), new Position2D(_xCoords[i] + 20, 8), Color.White, true, true);
                }

                if (_hisName != "")
                {
                    if (i < _hisFrameScores.Count)
                    {
                        SkypeGameRoot.DrawText(_font, _hisFrameScores[i].ToString(), new Position2D(_xCoords[i], 75), Color.White, true, true);
                    }
                    if (2 * i < _hisScores.Count)
                    {
                        SkypeGameRoot.DrawText(_smallFont, GetScoreString(false, 2 * i), new Position2D(_xCoords[i], 53), Color.White, true, true);
                    }
                    if (2 * i + 1 < _hisScores.Count && _hisScores[2 * i + 1] >= 0)
                    {
                        SkypeGameRoot.DrawText(_smallFont, GetScoreString(false, 2 * i + 1), new Position2D(_xCoords[i] + 20, 53), Color.White, true, true);
                    }
                }
            }
            // Tenth-frame rolls at indices 18 to 20 sit left of, on and right of column 9.
            if (18 < _myScores.Count)
            {
                SkypeGameRoot.DrawText(_smallFont, GetScoreString(true, 18), new Position2D(_xCoords[9] - 20, 8), Color.White, true, true);
            }
            if (19 < _myScores.Count)
            {
                SkypeGameRoot.DrawText(_smallFont, GetScoreString(true, 19), new Position2D(_xCoords[9], 8), Color.White, true, true);
            }
            if (20 < _myScores.Count)
            {
                SkypeGameRoot.DrawText(_smallFont, GetScoreString(true, 20), new Position2D(_xCoords[9] + 20, 8), Color.White, true, true);
            }

            if (_hisName != "")
            {
                if (18 < _hisScores.Count)
                {
                    SkypeGameRoot.DrawText(_smallFont, GetScoreString(false, 18), new Position2D(_xCoords[9] - 20, 53), Color.White, true, true);
                }
                if (19 < _hisScores.Count)
                {
                    SkypeGameRoot.DrawText(_smallFont, GetScoreString(false, 19), new Position2D(_xCoords[9], 53), Color.White, true, true);
                }
                if (20 < _hisScores.Count)
                {
                    SkypeGameRoot.DrawText(_smallFont, GetScoreString(false, 20), new Position2D(_xCoords[9] + 20, 53), Color.White, true, true);
                }
            }

            // The current total appears in the column of the first frame without a saved score,
            // which is the frame in play, and again in the total column. FrameScores holds at most
            // 9 entries, so the index stays within the 11 columns.
            SkypeGameRoot.DrawText(_font, _myTotal.ToString(), new Position2D(_xCoords[_myFrameScores.Count], 32), Color.White, true, true);
            SkypeGameRoot.DrawText(_font, _myTotal.ToString(), new Position2D(_xCoords[10], 32), Color.White, true, true);

            if (_hisName != "")
            {
                SkypeGameRoot.DrawText(_font, _hisTotal.ToString(), new Position2D(_xCoords[_hisFrameScores.Count], 75), Color.White, true, true);
                SkypeGameRoot.DrawText(_font, _hisTotal.ToString(), new Position2D(_xCoords[10], 75), Color.White, true, true);
            }
        }

        /// <summary>
        /// Returns X for a strike, / for a spare, - for a roll of zero, and otherwise the pin
        /// count.
        /// </summary>
        private string GetScoreString(bool player1, int scoreIndex)
        {
            if (IsStrike(player1, scoreIndex))
            {
                return "X";
            }
            else if (IsSpare(player1, scoreIndex))
            {
                return "/";
            }
            else
            {
                int score = player1 ? _myScores[scoreIndex] : _hisScores[scoreIndex];
                return score == 0 ? "-" : score.ToString();
            }
        }

        private bool IsStrike(bool player1, int scoreIndex)
        {
            // Odd indices below 19 are second rolls of frames 1 to 9 and cannot be strikes; index
            // 19 can be one in the tenth frame.
            if (scoreIndex < 19 && scoreIndex % 2 != 0)
            {
                return false;
            }
            return (player1 ? this._myScores[scoreIndex] : this._hisScores[scoreIndex]) == 10;
        }

        private bool IsSpare(bool player1, int scoreIndex)
        {
            // Only odd slots up to index 19 can complete a spare, by adding to the roll before
            // them.
            if (scoreIndex % 2 == 0 || scoreIndex > 19)
            {
                return false;
            }
            return player1 ? (_myScores[scoreIndex] + _myScores[scoreIndex - 1] == 10) : (_hisScores[scoreIndex] + _hisScores[scoreIndex - 1] == 10);
        }

        /// <summary>
        /// A player has finished once frame 10 has its second roll and no extra roll remains. In
        /// one-player games the second player is not checked.
        /// </summary>
        internal bool IsGameOver()
        {
            return _myScores.Count >= 20 && !HasExtraShots(true) && ((_hisName == "") || (_hisScores.Count >= 20 && !HasExtraShots(false)));
        }

        internal bool IsInExtraShots(bool player1)
        {
            // True only once the third tenth-frame roll (index 20) has been recorded.
            if (player1)
            {
                return _myScores.Count > 20;
            }
            else
            {
                return _hisScores.Count > 20;
            }
        }
    }
}
