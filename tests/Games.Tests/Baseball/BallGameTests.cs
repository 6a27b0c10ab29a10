using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Threading;
using IrrlichtNETCP;
using Microsoft.DirectX.DirectInput;
using PririTo;
using PririTo.Loading;
using PririTo.Timing;
using SkypeGame.Games;
using SkypeGame.States;
using Games.Tests.SkypeGame;
using Xunit;

namespace Games.Tests.Baseball
{
	/// <summary>
	/// Baseball as a player meets it: pitches from the computer or the second controller judged at
	/// the plate, then the rules the results rest on, with the ball laid where a flight would end
	/// on the diamond of Assets/Maps/baseball.irr (home at the origin, the field along +Z).
	/// </summary>
	[Collection("FCRoot")]
	public class BallGameTests
	{
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		#region Helpers

		private static object Field(object o, string name)
		{
			return o.GetType().GetField(name, Any).GetValue(o);
		}

		private static void SetField(object o, string name, object value)
		{
			o.GetType().GetField(name, Any).SetValue(o, value);
		}

		private static object Call(object o, string method)
		{
			return o.GetType().GetMethod(method, Type.EmptyTypes).Invoke(o, null);
		}

		private static int Count(NetGame game, string property)
		{
			return (int)game.GetType().GetProperty(property).GetValue(game, null);
		}

		private static string Result(NetGame game)
		{
			return Field(game, "_result").ToString();
		}

		/// <summary>Runs by inning, the last being the one now played, for player 1 (the top row) or player 2.</summary>
		private static List<int> Runs(NetGame game, bool player1)
		{
			return (List<int>)Field(Field(game, "_scoreboard"), player1 ? "_scores1" : "_scores2");
		}

		/// <summary>The game as the menu's factory (Root.GetBallGame) makes it.</summary>
		private static NetGame NewGame(bool multiplayer)
		{
			GameRoot.Ensure();
			return (NetGame)Type.GetType("Baseball.Root, Baseball", true).GetMethod("GetBallGame").Invoke(null, new object[] { multiplayer, false });
		}

		/// <summary>The level loaded as the game screen loads it, with player 1 at bat.</summary>
		private static NetGame LoadGame()
		{
			NetGame game = NewGame(false);
			game.Initialize();
			game.LoadContent(new StupidLoader());
			Call(game, "LoadCharacters");
			Call(game, "MySetPositions");
			Call(game, "PitchStart");
			return game;
		}

		/// <summary>A point on the ground at a bearing from home (degrees, positive toward first base).</summary>
		private static Vector3D At(double degrees, double distance)
		{
			double a = degrees * Math.PI / 180;
			return new Vector3D((float)(distance * Math.Sin(a)), 0.1f, (float)(distance * Math.Cos(a)));
		}

		/// <summary>Lays the ball where a pitch or a hit ended and judges it.</summary>
		private static string Judge(NetGame game, Vector3D where, bool pitchWasBall = false)
		{
			SceneNode ball = ((GameObject)Field(game, "_ball")).Node;
			ball.Parent = FCRoot.SceneManager.RootSceneNode;
			ball.Position = where;
			ball.UpdateAbsolutePosition();
			SetField(game, "_pitchWasBall", pitchWasBall);
			Call(game, "CalculateResult");
			return Result(game);
		}

		/// <summary>Behind home plate, where a pitch nobody hit ends.</summary>
		private static readonly Vector3D PastThePlate = new Vector3D(-3, 4, -10);

		/// <summary>Moves the runners as the script does, with each 2.1 s run cut short.</summary>
		private static void AdvanceRunners(NetGame game)
		{
			for (int i = 0; i < 100 && !(bool)Call(game, "AdvanceRunners"); i++)
				foreach (object runner in (IEnumerable)Field(game, "_runners1"))
					SetField(runner, "_runTimer", new FCIntegratedTimeSpan(1e-6f));
			Assert.Equal(-1, (int)Field(game, "_basesRemaining"));
		}

		private static int[] Bases(NetGame game)
		{
			return ((IEnumerable)Field(game, "_runners1")).Cast<object>()
				.Select(r => (int)r.GetType().GetProperty("CurrentBase").GetValue(r, null))
				.Where(b => b > 0 && b < 4).OrderBy(b => b).ToArray();
		}

		/// <summary>One frame of the main loop, in real time (the game's timers read the clock).</summary>
		private static void Frame()
		{
			FCRoot.MotionControllers.Update();
			FCRoot.StateManager.Update(0.02f);
			FCRoot.StateManager.Draw();
			Thread.Sleep(20);
		}

		private static void RunUntil(Func<bool> done, int seconds = 20)
		{
			for (int i = 0; i < seconds * 50 && !done(); i++)
				Frame();
			Assert.True(done());
		}

		/// <summary>What the renderer stand-in records as drawn during one frame.</summary>
		private static List<string> Screen()
		{
			FieldInfo frame = typeof(VideoDriver).GetField("_frame", BindingFlags.NonPublic | BindingFlags.Instance);
			int before = ((List<string>)frame.GetValue(FCRoot.VideoDriver)).Count;
			FCRoot.StateManager.Draw();
			return ((List<string>)frame.GetValue(FCRoot.VideoDriver)).Skip(before).ToList();
		}

		/// <summary>The game as the menu starts it, on the game screen, past its intro.</summary>
		private static NetGame Start(bool twoPlayers)
		{
			NetGame game = NewGame(twoPlayers);
			FCRoot.MotionControllers.Initialize();
			FCRoot.StateManager.PushState(new GameState(game));
			RunUntil(() => game.IsLoaded && Field(game, "_batter1") != null && (bool)Field(game, "_followBall"));
			return game;
		}

		private static void Stop()
		{
			ControllerInput.Feed("pad 0 x 0 y 0 z 0");
			ControllerInput.Feed("pad 1 x 0 y 0 z 0");
			FCRoot.StateManager.PopState();
			for (int i = 0; i < 100; i++)
				Frame();
		}

		#endregion

		[Fact]
		public void PlayTakesThePitchOfTheComputerAndCountsIt()
		{
			// The batter holds the controller up and still: no swing, no bunt.
			ControllerInput.Feed("pad 0 x 0 y 500 z 0");
			NetGame game = Start(false);
			try
			{
				RunUntil(() => Count(game, "Balls") + Count(game, "Strikes") > 0, 10);

				bool ball = Count(game, "Balls") == 1;
				Assert.Equal(ball ? "Ball" : "Strike", Result(game));
				List<string> screen = Screen();
				Assert.Contains(screen, l => l.StartsWith("image Assets/Textures/" + (ball ? "ball.png" : "Strike.png")));
				Assert.Contains("text \"1\" at (" + (ball ? "69" : "206") + ",167)", screen);
			}
			finally
			{
				Stop();
			}
		}

		[Fact]
		public void HeadToHeadTheSecondControllerPitchesBallsAndStrikes()
		{
			ControllerInput.Feed("pad 1 plug");
			ControllerInput.Feed("pad 0 x 0 y 500 z 0");
			NetGame game = Start(true);
			try
			{
				// A slow pitch with the controller twisted hard curves wide of the zone.
				ControllerInput.Feed("pad 1 x -2048 y 1400 press A");
				Frame();
				Frame();
				ControllerInput.Feed("pad 1 release A");
				RunUntil(() => Count(game, "Balls") == 1);
				Assert.Equal(0, Count(game, "Strikes"));
				Assert.Contains("text \"Outside Curve!\" at (20,713)", Screen());

				// A fast straight one crosses it.
				RunUntil(() => (bool)Field(game, "_followBall") && Field(game, "_resultTimer") == null);
				ControllerInput.Feed("pad 1 x 0 y 1800 press A");
				Frame();
				Frame();
				ControllerInput.Feed("pad 1 release A");
				RunUntil(() => Count(game, "Strikes") == 1);
				Assert.Equal("Fastball", Field(Field(game, "_ball"), "_pitchType").ToString());

				// A batter holding still bunts: the pitch is met in the zone, not let by as a ball.
				RunUntil(() => (bool)Field(game, "_followBall") && Field(game, "_resultTimer") == null);
				ControllerInput.Feed("pad 0 x 0 y 0 z 0");
				ControllerInput.Feed("pad 1 x 0 y 1800 press A");
				Frame();
				Frame();
				ControllerInput.Feed("pad 1 release A");
				RunUntil(() => Field(game, "_resultTimer") != null);
				Assert.NotEqual("Ball", Result(game));
			}
			finally
			{
				Stop();
				ControllerInput.Feed("pad 1 unplug");
				FCRoot.MotionControllers.Initialize();
			}
		}

		[Fact]
		public void PitchesPastThePlateAreBallsUpToAWalkAndStrikesUpToAStrikeout()
		{
			NetGame game = LoadGame();
			try
			{
				Assert.Equal("Ball", Judge(game, PastThePlate, pitchWasBall: true));
				Assert.Equal("Ball", Judge(game, PastThePlate, pitchWasBall: true));
				Assert.Equal("Strike", Judge(game, PastThePlate));
				Assert.Equal("Ball", Judge(game, PastThePlate, pitchWasBall: true));
				Assert.Equal(3, Count(game, "Balls"));
				Assert.Equal("Walk", Judge(game, PastThePlate, pitchWasBall: true));
				Assert.Equal(0, Count(game, "Balls"));
				Assert.Equal(0, Count(game, "Strikes"));

				Assert.Equal("Strike", Judge(game, PastThePlate));
				Assert.Equal("Strike", Judge(game, PastThePlate));
				Assert.Equal("StrikeOut", Judge(game, PastThePlate));
				Assert.Equal(1, Count(game, "Outs"));
				Assert.Equal(0, Count(game, "Strikes"));
			}
			finally
			{
				game.Teardown();
			}
		}

		[Fact]
		public void AFoulNearThePlateIsAStrikeOnlyBelowTwoStrikes()
		{
			NetGame game = LoadGame();
			try
			{
				// Wide of the first base line, short of where a foul counts as gone past the plate.
				Vector3D foul = new Vector3D(30, 0.1f, 5);
				Assert.Equal("Foul", Judge(game, foul));
				Assert.Equal(1, Count(game, "Strikes"));
				Assert.Equal("Foul", Judge(game, foul));
				Assert.Equal("Foul", Judge(game, foul));
				Assert.Equal(2, Count(game, "Strikes"));
				Assert.Equal(0, Count(game, "Outs"));
			}
			finally
			{
				game.Teardown();
			}
		}

		[Fact]
		public void AFairBallIsJudgedByWhereItStops()
		{
			NetGame game = LoadGame();
			try
			{
				Assert.Equal("Out", Judge(game, new Vector3D(0, 0.1f, 40)));      // at the pitcher
				Assert.Equal("Out", Judge(game, new Vector3D(60, 0.1f, 80)));     // by first base
				Assert.Equal("Out", Judge(game, new Vector3D(200, 0.1f, 350)));   // by the right fielder
				Assert.Equal(3, Count(game, "Outs"));
				Assert.Equal("Single", Judge(game, At(-20, 300)));
				Assert.Equal("Double", Judge(game, At(-14, 490)));
				Assert.Equal("HomeRun", Judge(game, At(0, 600)));
				Assert.Equal(3, Count(game, "Outs"));

				// The same spot in the gap by first base is fielded when the ball hung in the air.
				Vector3D gap = new Vector3D(80, 0.1f, 180);
				Assert.Equal("Single", Judge(game, gap));
				object ball = Field(game, "_ball");
				ball.GetType().GetMethod("Hit").Invoke(ball, new object[] { new Vector3D() });
				object flight = Field(ball, "_flyTimer");
				SetField(flight, "_startingTime", (double)Field(flight, "_startingTime") - 4);
				Assert.Equal("Out", Judge(game, gap));

				// With the fence pushed back, a ball past 700 that stays in is a triple.
				SceneNode lfoul = FCRoot.SceneManager.GetSceneNodeFromName("lfoul");
				lfoul.Position = new Vector3D(-600, 0, 600);
				lfoul.UpdateAbsolutePosition();
				SetField(ball, "_flyTimer", null);
				Assert.Equal("Triple", Judge(game, At(-14, 720)));
			}
			finally
			{
				game.Teardown();
			}
		}

		[Fact]
		public void RunnersAdvanceByTheHitAndScoreAtHome()
		{
			NetGame game = LoadGame();
			try
			{
				SetField(game, "_balls", 3);
				Assert.Equal("Walk", Judge(game, PastThePlate, pitchWasBall: true));
				AdvanceRunners(game);
				Assert.Equal(new[] { 1 }, Bases(game));

				Assert.Equal("Single", Judge(game, At(-20, 300)));
				AdvanceRunners(game);
				Assert.Equal("Single", Judge(game, At(-20, 300)));
				AdvanceRunners(game);
				Assert.Equal(new[] { 1, 2, 3 }, Bases(game));
				Assert.Equal(0, Runs(game, true).Sum());

				// Three on: the home run is a grand slam, and all four come home.
				Assert.Equal("GrandSlam", Judge(game, At(0, 600)));
				AdvanceRunners(game);
				Assert.Empty(Bases(game));
				Assert.Equal(new List<int> { 4 }, Runs(game, true));

				Assert.Equal("Double", Judge(game, At(-14, 490)));
				AdvanceRunners(game);
				Assert.Equal(new[] { 2 }, Bases(game));
				Assert.Equal("HomeRun", Judge(game, At(0, 600)));
				AdvanceRunners(game);
				Assert.Equal(new List<int> { 6 }, Runs(game, true));
				Assert.Equal(0, Runs(game, false).Sum());
			}
			finally
			{
				game.Teardown();
			}
		}

		[Fact]
		public void ThreeOutsEndTheHalfInningAndTwoHalvesTheInning()
		{
			NetGame game = LoadGame();
			try
			{
				Assert.Equal("Single", Judge(game, At(-20, 300)));
				AdvanceRunners(game);
				Vector3D atThePitcher = new Vector3D(0, 0.1f, 40);
				Judge(game, atThePitcher);
				Judge(game, atThePitcher);
				Assert.False((bool)Call(game, "ThreeOuts"));
				Judge(game, atThePitcher);
				Assert.True((bool)Call(game, "ThreeOuts"));

				Call(game, "ClearBases");
				Call(game, "ResetOuts");
				Assert.Equal(0, Count(game, "Outs"));
				Assert.Empty(Bases(game));
				Assert.Single(Runs(game, true));

				Call(game, "HisSetPositions");
				Call(game, "ResetOuts");
				Assert.Equal(2, Runs(game, true).Count);
				Assert.Equal(2, Runs(game, false).Count);
			}
			finally
			{
				game.Teardown();
			}
		}

		[Fact]
		public void TheGameIsOverAfterNineInningsWithALeaderAndGoesOnWhileTied()
		{
			NetGame game = LoadGame();
			try
			{
				Action inning = () => { Call(game, "ResetOuts"); Call(game, "ResetOuts"); };
				Runs(game, true)[0] = 1;
				for (int i = 1; i <= 8; i++)
					inning();
				Assert.False((bool)Call(game, "GameOver"));
				inning();
				Assert.True((bool)Call(game, "GameOver"));

				// Level after nine: extra innings until one side leads at the end of one.
				Runs(game, false)[0] = 1;
				Assert.False((bool)Call(game, "GameOver"));
				Runs(game, false)[9]++;
				inning();
				Assert.True((bool)Call(game, "GameOver"));
			}
			finally
			{
				game.Teardown();
			}
		}
	}
}
