using System;
using System.Collections;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using IrrlichtNETCP;
using Microsoft.DirectX.DirectInput;
using PririTo;
using PririTo.Loading;
using PririTo.Menus;
using PririTo.Resources;
using PririTo.States;
using SkypeGame;
using SkypeGame.Games;
using SkypeGame.States;
using Games.Tests.SkypeGame;
using Xunit;
using Dartboard = global::Darts.Games.Dartboard;

namespace Games.Tests.Darts
{
	/// <summary>
	/// Darts as a player meets it: a throw from the controller landing on the board and scoring,
	/// Head to Head handing the controller over, and the board and 501 rules the scores rest on.
	/// </summary>
	[Collection("FCRoot")]
	public class DartsTests
	{
		private static readonly Assembly DartsAssembly = typeof(Dartboard).Assembly;

		/// <summary>The segments counterclockwise from the right, as the thrower sees the board.</summary>
		private static readonly int[] Segments = { 6, 13, 4, 18, 1, 20, 5, 12, 9, 14, 11, 8, 16, 7, 19, 3, 17, 2, 15, 10 };

		#region Helpers

		private static object Field(object o, string name)
		{
			return o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(o);
		}

		private static void SetField(object o, string name, object value)
		{
			o.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).SetValue(o, value);
		}

		private static object Call(object o, string method)
		{
			return o.GetType().GetMethod(method, Type.EmptyTypes).Invoke(o, null);
		}

		/// <summary>The game as the menu's factory (Root.GetDarts) makes it.</summary>
		private static NetGame NewGame(bool multiplayer)
		{
			GameRoot.Ensure();
			return (NetGame)DartsAssembly.GetType("Darts.Root").GetMethod("GetDarts").Invoke(null, new object[] { multiplayer, false });
		}

		/// <summary>Builds and loads the level as the game screen does, without starting the script.</summary>
		private static NetGame LoadGame(bool multiplayer)
		{
			NetGame game = NewGame(multiplayer);
			game.Initialize();
			game.LoadContent(new StupidLoader());
			return game;
		}

		/// <summary>A point on the board's face at a fraction of its radius, counterclockwise from the right.</summary>
		private static Vector3D OnBoard(Dartboard board, float fraction, double degrees)
		{
			double a = degrees * Math.PI / 180;
			return new Vector3D(board.Center.X, board.Center.Y + (float)(fraction * board.Radius * Math.Sin(a)),
				board.Center.Z + (float)(fraction * board.Radius * Math.Cos(a)));
		}

		/// <summary>Takes a dart, lands it on the board and scores it for the player.</summary>
		private static void Land(NetGame game, float fraction, double degrees, bool mine = true)
		{
			Call(game, "GetADart");
			IList darts = (IList)Field(game, "_darts");
			((GameObject)darts[darts.Count - 1]).Node.Position = OnBoard((Dartboard)Field(game, "_target"), fraction, degrees);
			Call(game, mine ? "AddMyScore" : "AddHisScore");
		}

		/// <summary>Where the 20 sits (straight up) and the rings' middles, as fractions of the radius.</summary>
		private const double Twenty = 90;
		private const float SingleRing = 0.3f, TrebleRing = 0.6f, DoubleRing = 0.97f;

		/// <summary>
		/// One frame of the program's loop: the controller lines take effect, the screens update, then
		/// draw (drawing runs the animators that carry a flying dart's node with its body).
		/// </summary>
		private static void Frame(params string[] pad)
		{
			foreach (string line in pad)
				ControllerInput.Feed(line);
			FCRoot.MotionControllers.Update();
			FCRoot.StateManager.Update(0.02f);
			FCRoot.StateManager.Draw();
		}

		private static void FramesUntil(Func<bool> done, int seconds)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done() && watch.Elapsed.TotalSeconds < seconds)
				Frame();
			Assert.True(done());
		}

		/// <summary>Starts the game screen as the main menu does, and waits through the load.</summary>
		private static GameState Start(NetGame game)
		{
			if (FCRoot.MotionControllers.Count == 0)
				FCRoot.MotionControllers.Initialize();
			FCRoot.StateManager.LoadState(new GameState(game),
				(FCLoadingState)Activator.CreateInstance(typeof(GameState).Assembly.GetType("SkypeGame.States.GameStateLoadingState"), true));
			FramesUntil(() => FCRoot.StateManager.TopState is GameState, 10);
			// The intro slides the camera to the oche; the scoreboard shows once it is there.
			FramesUntil(() => (bool)Field(game, "_showScoreBoard"), 10);
			return (GameState)FCRoot.StateManager.TopState;
		}

		/// <summary>The throw of a player holding the left button, swinging up to the peak and letting go.</summary>
		private static void Throw(int x, int peakY, Func<bool> scored)
		{
			Frame("pad 0 x 0 y 0 press A");
			Frame("pad 0 y " + peakY);
			Frame("pad 0 x " + x + " release A");
			FramesUntil(scored, 5);
			Frame();
		}

		private static void Leave(GameState screen)
		{
			if (FCRoot.StateManager.TopState == screen)
				FCRoot.StateManager.PopState();
			for (int i = 0; i < 100 && FCRoot.StateManager.TopState == screen; i++)
				Frame();
		}

		#endregion

		[Fact]
		public void PlayThrowsADartFromTheControllerOntoTheBoardAndScoresIt()
		{
			NetGame game = NewGame(false);
			GameState screen = Start(game);
			try
			{
				Throw(18, 1152, () => (int)Field(game, "_myScore") != 501);

				Assert.Equal(481, (int)Field(game, "_myScore"));
				Assert.Equal("20", (string)Field(game, "_scoreString"));
			}
			finally
			{
				Leave(screen);
			}
		}

		[Fact]
		public void HeadToHeadGivesTheSharedControllerToPlayerTwoAfterThreeDarts()
		{
			// The two-player game as the menu starts it once past the licence gate.
			NetGame game = NewGame(true);
			GameState screen = Start(game);
			try
			{
				for (int dart = 0; dart < 3; dart++)
					Throw(18, 1152, () => (int)Field(game, "_myScore") == 481 - 20 * dart);

				// Unlicensed, the turn ends on the nag screen; No Thanks waits out its countdown.
				FCState nag = FCRoot.StateManager.TopState;
				Assert.Equal("UnlockState", nag.GetType().Name);
				FCMenu menu = (FCMenu)Field(nag, "_menu");
				FCMenuItem noThanks = Enumerable.Range(0, menu.ItemCount).Select(i => menu.GetItem(i)).First(i => i.Text == "No Thanks");
				typeof(FCMenu).GetMethod("ActivateItem", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(menu, new object[] { noThanks });
				FramesUntil(() => FCRoot.StateManager.TopState == screen, 20);

				string two = SkypeGameRoot.Player2.Name == "" ? "Player 2" : SkypeGameRoot.Player2.Name;
				FramesUntil(() => (string)Field(game, "_activePlayer") == two + "'s Turn", 5);
				Throw(18, 1152, () => (int)Field(game, "_hisScore") != 501);

				Assert.Equal(441, (int)Field(game, "_myScore"));
				Assert.Equal(481, (int)Field(game, "_hisScore"));
			}
			finally
			{
				Leave(screen);
			}
		}

		[Fact]
		public void BoardScoresEachSegmentInItsRings()
		{
			GameRoot.Ensure();
			AnimatedMeshSceneNode node = FCRoot.SceneManager.AddAnimatedMeshSceneNode(FCResourceManager.GetMesh("Models/dartboard.x"));
			node.Position = new Vector3D(3, 10, 5);
			node.Scale = new Vector3D(1, 2.1f, 2.1f);
			try
			{
				Dartboard board = new Dartboard(node, null);
				for (int i = 0; i < Segments.Length; i++)
				{
					// The middle of the segment and both its edges.
					foreach (double degrees in new[] { i * 18.0, i * 18.0 - 8.5, i * 18.0 + 8.5 })
					{
						string at = Segments[i] + " at " + degrees;
						Assert.True(Segments[i] == board.GetScoreAtPoint(OnBoard(board, SingleRing, degrees)), at);
						Assert.True(Segments[i] == board.GetScoreAtPoint(OnBoard(board, 0.8f, degrees)), at);
						Assert.True(3 * Segments[i] == board.GetScoreAtPoint(OnBoard(board, TrebleRing, degrees)), at);
						Assert.True(2 * Segments[i] == board.GetScoreAtPoint(OnBoard(board, DoubleRing, degrees)), at);
					}
				}
			}
			finally
			{
				node.Remove();
			}
		}

		[Fact]
		public void BullCountsAsADoubleAndTheRingsAreTold()
		{
			GameRoot.Ensure();
			AnimatedMeshSceneNode node = FCRoot.SceneManager.AddAnimatedMeshSceneNode(FCResourceManager.GetMesh("Models/dartboard.x"));
			node.Scale = new Vector3D(1, 2.1f, 2.1f);
			try
			{
				Dartboard board = new Dartboard(node, null);

				Assert.Equal(50, board.GetScoreAtPoint(OnBoard(board, 0.02f, 30)));
				Assert.True(board.IsDouble(OnBoard(board, 0.02f, 30)));
				Assert.Equal(25, board.GetScoreAtPoint(OnBoard(board, 0.06f, 30)));
				Assert.False(board.IsDouble(OnBoard(board, 0.06f, 30)));
				Assert.Equal(0, board.GetScoreAtPoint(OnBoard(board, 1.1f, 30)));
				Assert.False(board.IsDouble(OnBoard(board, 1.1f, 30)));

				Assert.True(board.IsTriple(OnBoard(board, TrebleRing, 30)));
				Assert.False(board.IsDouble(OnBoard(board, TrebleRing, 30)));
				Assert.True(board.IsDouble(OnBoard(board, DoubleRing, 30)));
				Assert.False(board.IsTriple(OnBoard(board, DoubleRing, 30)));
				Assert.False(board.IsTriple(OnBoard(board, SingleRing, 30)) || board.IsDouble(OnBoard(board, SingleRing, 30)));
			}
			finally
			{
				node.Remove();
			}
		}

		[Fact]
		public void WithDoubleInChosenOnlyADoubleOpensTheScore()
		{
			GameRoot.Ensure();
			// Change Options: the item toggles the stored option the game reads when it loads.
			FCState options = (FCState)DartsAssembly.GetType("Darts.Root").GetMethod("GetDartsOptionsMenuState").Invoke(null, null);
			options.LoadContent(new StupidLoader());
			options.OnVisible();
			FCMenu menu = (FCMenu)Field(options, "_menu");
			MethodInfo activate = typeof(FCMenu).GetMethod("ActivateItem", BindingFlags.NonPublic | BindingFlags.Instance);
			FCMenuItem doubleIn = Enumerable.Range(0, menu.ItemCount).Select(i => menu.GetItem(i)).First(i => i.Text == "Double In");
			activate.Invoke(menu, new object[] { doubleIn });
			NetGame game;
			try
			{
				game = LoadGame(false);
			}
			finally
			{
				activate.Invoke(menu, new object[] { doubleIn });
			}
			try
			{
				Land(game, SingleRing, Twenty);
				Assert.Equal(501, (int)Field(game, "_myScore"));
				Assert.Equal("20, Must Double In", (string)Field(game, "_scoreString"));

				Land(game, DoubleRing, Twenty);
				Land(game, SingleRing, Twenty);
				Assert.Equal(441, (int)Field(game, "_myScore"));
			}
			finally
			{
				game.Teardown();
			}
		}

		[Fact]
		public void ReachingZeroOffADoubleWinsAndOffASingleIsRefused()
		{
			NetGame game = LoadGame(false);
			try
			{
				SetField(game, "_myScore", 40);
				Land(game, SingleRing, Twenty);
				Land(game, SingleRing, Twenty);
				Assert.Equal(40, (int)Field(game, "_myScore"));
				Assert.Equal("20, Must Double Out", (string)Field(game, "_scoreString"));
				Assert.False((bool)Call(game, "GameOver"));

				// A bust later in the same turn gives the turn's points back once.
				Land(game, TrebleRing, Twenty);
				Assert.Equal(40, (int)Field(game, "_myScore"));
				Assert.Equal("Triple 20, Bust", (string)Field(game, "_scoreString"));
				Assert.True((bool)Field(game, "_busted"));

				Call(game, "ClearDarts");
				Land(game, DoubleRing, Twenty);
				Assert.Equal(0, (int)Field(game, "_myScore"));
				Assert.True((bool)Call(game, "GameOver"));
				Assert.Equal("You Win!", (string)Field(game, "_activePlayer"));
			}
			finally
			{
				game.Teardown();
			}
		}

		[Fact]
		public void LeavingOneIsABustThatEndsTheTurn()
		{
			NetGame game = LoadGame(true);
			try
			{
				SetField(game, "_hisScore", 41);
				Land(game, SingleRing, Twenty, false);
				Assert.Equal(21, (int)Field(game, "_hisScore"));
				Land(game, SingleRing, Twenty, false);

				Assert.Equal(41, (int)Field(game, "_hisScore"));
				Assert.Equal("20, Bust", (string)Field(game, "_scoreString"));
				Assert.True((bool)Field(game, "_busted"));
				Assert.False((bool)Call(game, "GameOver"));
			}
			finally
			{
				game.Teardown();
			}
		}
	}
}
