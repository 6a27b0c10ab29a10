using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using Games.Tests.SkypeGame;
using Xunit;

namespace Games.Tests.Bowling
{
	/// <summary>
	/// The bowling scoreboard's rules, fed as BowlGame feeds it: after each ball, the pins down since
	/// the rack was last set.
	/// </summary>
	[Collection("FCRoot")]
	public class ScoreBoardTests
	{
		private static readonly Type Board = Type.GetType("Bowling.Objects.ScoreBoard, Bowling", true);
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		private readonly object _board;

		public ScoreBoardTests()
		{
			GameRoot.Ensure();
			_board = Activator.CreateInstance(Board, true);
			Call("SetName", true, "Ann");
			Call("SetName", false, "");
		}

		private object Call(string method, params object[] args)
		{
			return Board.GetMethod(method, Any).Invoke(_board, args);
		}

		private T Field<T>(string name)
		{
			return (T)Board.GetField(name, Any).GetValue(_board);
		}

		private void Bowl(bool player1, params int[] pinsDown)
		{
			foreach (int pins in pinsDown)
				Call("AddScore", pins, player1);
		}

		/// <summary>Nine frames of two gutter balls.</summary>
		private void NineEmptyFrames(bool player1)
		{
			Bowl(player1, new int[18]);
		}

		[Theory]
		// a spare (7, then 3 more) takes the next ball: 15, then 22
		[InlineData(new[] { 7, 10, 5, 7 }, new[] { 15 }, 22)]
		// a strike takes the next two balls, here a spare: 20, 35, 42
		[InlineData(new[] { 10, 7, 10, 5, 7 }, new[] { 20, 35 }, 42)]
		// three strikes in a row: the third counts for all three frames: 30, 50, 60
		[InlineData(new[] { 10, 10, 10, 0, 0 }, new[] { 30, 50, 60 }, 60)]
		public void FramesOneToNineTakeTheirStrikeAndSpareBonuses(int[] pinsDown, int[] frames, int total)
		{
			Bowl(true, pinsDown);

			Assert.Equal(frames, Field<List<int>>("_myFrameScores"));
			Assert.Equal(total, Field<int>("_myTotal"));
			Assert.False((bool)Call("IsGameOver"));
		}

		[Theory]
		// a strike gives two fill balls, each at a fresh rack
		[InlineData(new[] { 10, 10, 10 }, 30)]
		// a strike, then 7, then the 2 of the 3 left: the third ball counts only what it added
		[InlineData(new[] { 10, 7, 9 }, 19)]
		// a spare gives one fill ball
		[InlineData(new[] { 7, 10, 5 }, 15)]
		// an open frame gives none
		[InlineData(new[] { 3, 7 }, 7)]
		public void TheTenthFrameGivesFillBallsOnlyAfterAStrikeOrSpare(int[] tenth, int total)
		{
			NineEmptyFrames(true);
			Bowl(true, tenth[0], tenth[1]);
			Assert.Equal(tenth.Length == 3, (bool)Call("HasExtraShots", true));

			Bowl(true, tenth.Skip(2).ToArray());

			Assert.False((bool)Call("HasExtraShots", true));
			Assert.True((bool)Call("IsGameOver"));
			Assert.Equal(total, Field<int>("_myTotal"));
		}

		[Fact]
		public void TwelveStrikesArePerfect()
		{
			Bowl(true, Enumerable.Repeat(10, 12).ToArray());

			Assert.Equal(Enumerable.Range(1, 9).Select(i => 30 * i), Field<List<int>>("_myFrameScores"));
			Assert.Equal(300, Field<int>("_myTotal"));
			Assert.True((bool)Call("WasPerfectGame"));
			Assert.True((bool)Call("IsGameOver"));
		}

		[Fact]
		public void TheGameIsOverWhenEveryPlayerHasBowledTenFrames()
		{
			NineEmptyFrames(true);
			// the first ball of an open tenth frame leaves its second ball to bowl
			Bowl(true, 0);
			Assert.False((bool)Call("IsGameOver"));
			Bowl(true, 0);
			Assert.True((bool)Call("IsGameOver"));

			// with a second player, his ten frames are still to come
			Call("SetName", false, "Bob");
			Assert.False((bool)Call("IsGameOver"));
			NineEmptyFrames(false);
			Bowl(false, 10, 10);
			Assert.False((bool)Call("IsGameOver"));
			Bowl(false, 10);
			Assert.True((bool)Call("IsGameOver"));
		}

		[Theory]
		[InlineData("", 5, 0, "Game Over!")]
		[InlineData("Bob", 5, 4, "Ann Wins!")]
		[InlineData("Bob", 4, 5, "Bob Wins!")]
		[InlineData("Bob", 5, 5, "Tie Game!")]
		public void GameOverNamesTheWinnerOrATie(string secondName, int mine, int his, string result)
		{
			Call("SetName", false, secondName);
			NineEmptyFrames(true);
			Bowl(true, mine, mine);
			NineEmptyFrames(false);
			Bowl(false, his, his);

			List<string> screen = Screen.Of(() => Call("DrawWinnerAndGameOverInstructions"));

			Assert.Contains(screen, line => line.StartsWith("text \"" + result + "\""));
		}
	}
}
