using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using Microsoft.DirectX.DirectInput;
using PririTo;
using PririTo.Menus;
using PririTo.States;
using SkypeGame.Games;
using SkypeGame.States;
using Games.Tests.SkypeGame;
using Xunit;

namespace Games.Tests.Bowling
{
	/// <summary>
	/// Play as the menu starts it: the game from the Root's factory in a GameState, run frame by
	/// frame through its level and event script, with the controller's swing written as text.
	/// </summary>
	[Collection("FCRoot")]
	public class BowlGameTests
	{
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		private static object Get(object o, string field)
		{
			return o.GetType().GetField(field, Any).GetValue(o);
		}

		/// <summary>One frame of the main loop.</summary>
		private static void Frame()
		{
			FCRoot.MotionControllers.Update();
			FCRoot.StateManager.Update(0.02f);
			FCRoot.StateManager.Draw();
		}

		private static void RunUntil(Func<bool> done)
		{
			for (int i = 0; i < 5000 && !done(); i++)
				Frame();
			Assert.True(done());
		}

		/// <summary>The game as the menu makes it (once past the licence gate for two players), started.</summary>
		private static Game Start(bool twoPlayers)
		{
			GameRoot.Ensure();
			FCRoot.MotionControllers.Initialize();
			Game game = (Game)Type.GetType("Bowling.Root, Bowling", true).GetMethod("GetBowlGame").Invoke(null, new object[] { twoPlayers, false });
			FCRoot.StateManager.PushState(new GameState(game));
			return game;
		}

		/// <summary>A swing with the controller tilted by aim when pressed and level when let go.</summary>
		private static void Swing(int aim)
		{
			ControllerInput.Feed("pad 0 x " + aim + " z 0 press A");
			Frame();
			ControllerInput.Feed("pad 0 z -1100");
			Frame();
			ControllerInput.Feed("pad 0 x 0 release A");
			Frame();
		}

		/// <summary>Answers the unlicensed offer with "No Thanks" and sits out its countdown.</summary>
		private static void Decline(FCState offer)
		{
			FCMenu menu = (FCMenu)Get(offer, "_menu");
			FCMenuItem noThanks = Enumerable.Range(0, menu.ItemCount).Select(i => menu.GetItem(i)).First(i => i.Text == "No Thanks");
			typeof(FCMenu).GetMethod("ActivateItem", Any).Invoke(menu, new object[] { noThanks });
			DateTime end = DateTime.Now.AddSeconds(30);
			while (!(FCRoot.StateManager.TopState is GameState) && DateTime.Now < end)
			{
				Frame();
				Thread.Sleep(10);
			}
		}

		[Fact]
		public void AStraightBallKnocksPinsDownAndTheyAreCounted()
		{
			Game game = Start(false);
			try
			{
				// The right button held hurries the intro camera; the ready sign shows when it is done.
				ControllerInput.Feed("pad 0 press B");
				RunUntil(() => (bool)Get(game, "_readyToBowl"));
				ControllerInput.Feed("pad 0 release B");
				Swing(0);

				List<int> rolls = (List<int>)Get(Get(game, "_scoreBoard"), "_myScores");
				RunUntil(() => rolls.Count > 0);

				// Straight at the head pin: a strike, every pin down and none left standing.
				Assert.Equal(10, rolls[0]);
				Assert.Empty((IEnumerable)Get(game, "_pins"));
			}
			finally
			{
				FCRoot.StateManager.PopState();
				for (int i = 0; i < 100; i++)
					Frame();
			}
		}

		[Fact]
		public void HeadToHeadPlaysToTheEndAndStartsAgain()
		{
			Game game = Start(true);
			try
			{
				RunUntil(() => (bool)Get(game, "_readyToBowl"));
				object board = Get(game, "_scoreBoard");
				MethodInfo addScore = board.GetType().GetMethod("AddScore", Any);
				// Frames 1 to 9 as bowled: 3 and 4 for the first player, two gutter balls for the second.
				for (int frame = 1; frame <= 9; frame++)
					foreach (object[] ball in new[] { new object[] { 3, true }, new object[] { 7, true }, new object[] { 0, false }, new object[] { 0, false } })
						addScore.Invoke(board, ball);

				// The tenth frames: the first player bowls straight, the second into the gutter.
				// The strike banners run on the clock, so the game is given time, not a frame count.
				for (DateTime end = DateTime.Now.AddMinutes(3); DateTime.Now < end && !(bool)Get(game, "_gameOver");)
				{
					FCState top = FCRoot.StateManager.TopState;
					if (top.GetType().Name == "UnlockState" && top.StateStatus == FCState.Status.Active)
						Decline(top);
					else if (top is GameState && (bool)Get(game, "_readyToBowl"))
						Swing((bool)Get(game, "_myTurn") ? 0 : 600);
					else
						Frame();
				}

				Assert.True((bool)Get(game, "_gameOver"));
				Assert.InRange((int)Get(board, "_myTotal"), 64, 100);
				Assert.Equal(0, (int)Get(board, "_hisTotal"));
				string winner = (string)Get(board, "_myName") + " Wins!";
				Assert.Contains(Screen.Of(Frame), line => line.StartsWith("text \"" + winner + "\""));

				// The left button plays again.
				ControllerInput.Feed("pad 0 tap A");
				Frame();
				Assert.False((bool)Get(game, "_gameOver"));
				Assert.Empty((List<int>)Get(board, "_myScores"));
			}
			finally
			{
				FCRoot.StateManager.PopState();
				for (int i = 0; i < 100; i++)
					Frame();
			}
		}
	}
}
