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
using SkypeGame;
using SkypeGame.Characters;
using SkypeGame.Games;
using SkypeGame.States;
using Games.Tests.SkypeGame;
using Xunit;

namespace Games.Tests.DrivingRange
{
	/// <summary>
	/// The driving range: a swing on the controller launches the ball, its distance gives the points,
	/// targets entered double them, and fifteen balls each end the game.
	/// </summary>
	[Collection("FCRoot")]
	public class DRGameTests
	{
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;
		private const float UPY = 33.27f;

		private static object Get(object o, string field)
		{
			return o.GetType().GetField(field, Any).GetValue(o);
		}

		/// <summary>Calls a method of the game by name, as its event script does.</summary>
		private static object Call(Game game, string method)
		{
			return game.GetType().GetMethod(method).Invoke(game, null);
		}

		/// <summary>The game as the menu makes it (for two players once past the licence gate).</summary>
		private static Game NewGame(bool multi, bool networked)
		{
			GameRoot.Ensure();
			FCRoot.MotionControllers.Initialize();
			ControllerInput.Feed("pad 0 x 0 y 0 z 0");
			FCRoot.MotionControllers.Update();
			return (Game)Type.GetType("DrivingRange.Root, DrivingRange", true).GetMethod("GetTheGame").Invoke(null, new object[] { multi, networked });
		}

		/// <summary>A game loaded outside the state stack, for calling its script methods one by one.</summary>
		private static Game Loaded(bool multi, bool networked)
		{
			Game game = NewGame(multi, networked);
			game.Initialize();
			game.LoadContent(new StupidLoader());
			Call(game, "GenerateCharacters");
			return game;
		}

		/// <summary>One frame of the main loop.</summary>
		private static void Frame()
		{
			FCRoot.MotionControllers.Update();
			FCRoot.StateManager.Update(0.02f);
			FCRoot.StateManager.Draw();
		}

		/// <summary>Lines the renderer stand-in records during one call.</summary>
		private static List<string> Screen(Action draw)
		{
			List<string> frame = (List<string>)typeof(VideoDriver).GetField("_frame", Any).GetValue(FCRoot.VideoDriver);
			int before = frame.Count;
			draw();
			return frame.Skip(before).ToList();
		}

		/// <summary>
		/// Feeds controller 0 one line a frame and answers whether the last frame launched the ball;
		/// "wait N" lets N milliseconds pass.
		/// </summary>
		private static bool Swing(Game game, string method, params string[] lines)
		{
			bool shot = false;
			foreach (string line in lines)
			{
				if (line.StartsWith("wait "))
				{
					Thread.Sleep(int.Parse(line.Substring(5)));
					continue;
				}
				ControllerInput.Feed("pad 0 " + line);
				FCRoot.MotionControllers.Update();
				shot = (bool)Call(game, method);
			}
			return shot;
		}

		private static Vector3D Launch(Game game)
		{
			object ball = Get(game, "_ball");
			return ((PririTo.Physics.FCEntity)Get(ball, "_entity")).LinearVelocity;
		}

		/// <summary>Steps the world until the ball has come to rest, as the script waits for it.</summary>
		private static void UntilStopped(Game game)
		{
			for (int i = 0; i < 5000; i++)
			{
				game.PhysicsManager.Update(0.02);
				FCRoot.SceneManager.DrawAll();
				if ((bool)Call(game, "BallStopped"))
					return;
			}
			Assert.True(false, "the ball never stopped");
		}

		private static string V(string name, float x, float y, float z)
		{
			return string.Format("{0}{1} Y {2} Z {3}", name, x, y, z);
		}

		[Fact]
		public void PlayTakesASwingAndScoresItsDistance()
		{
			Game game = NewGame(false, false);
			FCRoot.StateManager.PushState(new GameState(game));
			try
			{
				// The intro flies the camera back to the tee; then the script waits for the swing.
				FCRoot.StateManager.Update(0);
				Vector3D tee = FCRoot.SceneManager.GetSceneNodeFromName("camera").AbsolutePosition + new Vector3D(0, 100, 0);
				for (int i = 0; i < 2000 && (FCRoot.SceneManager.ActiveCamera.Position - tee).Length > 1; i++)
					Frame();
				Frame();

				// A swing held up high for over a second: full power.
				foreach (string line in new[] { "y 1500", "y 2500", "wait", "y 2500", "y 1500", "y 0" })
				{
					if (line == "wait")
						Thread.Sleep(1200);
					else
					{
						ControllerInput.Feed("pad 0 " + line);
						Frame();
					}
				}
				Assert.Equal(14, (int)Get(game, "_myBallsRemaining"));

				string yards = null;
				DateTime end = DateTime.Now.AddSeconds(30);
				while ((int)Get(game, "_myScore") == 0 && DateTime.Now < end)
				{
					string shown = Screen(Frame).FirstOrDefault(l => l.Contains(" yards\""));
					yards = shown ?? yards;
				}

				Assert.NotNull(yards);
				int distance = int.Parse(yards.Substring(6, yards.IndexOf(' ', 6) - 6)) - 1;
				Assert.InRange(distance, 300, 500);
				Assert.Equal(distance / 50 * 10, (int)Get(game, "_myScore"));
			}
			finally
			{
				FCRoot.StateManager.PopState();
				for (int i = 0; i < 100; i++)
					Frame();
			}
		}

		[Fact]
		public void ASwingsPowerComesFromTheControllersMotion()
		{
			Game game = Loaded(false, false);
			try
			{
				// Dropping back before the high phase cancels: no ball.
				Assert.False(Swing(game, "MySwing", "y 1500", "y 500", "y 0"));
				Assert.Equal(15, (int)Get(game, "_myBallsRemaining"));

				// A slow rise and no time up high: the least power, 100.
				Assert.True(Swing(game, "MySwing", "y 1500", "wait 150", "y 2500", "y 1500"));
				Assert.Equal(100, Launch(game).Length, 1);
				Assert.Equal(0.17632698f, Launch(game).Y / Launch(game).X, 3);
				Swing(game, "MySwing", "y 0");

				// Readings 0.1 s apart, 0.4 s of them up high: 5 / 0.1 = 50, times 0.4 x 20 = 400.
				Assert.True(Swing(game, "MySwing", "y 1500", "wait 100", "y 2500", "wait 100", "y 2500", "wait 100", "y 2500", "wait 100", "y 2500", "wait 100", "y 2500", "y 1500"));
				Assert.InRange(Launch(game).Length, 390, 480);
				Swing(game, "MySwing", "y 0");

				// 1.2 s up high would give 50 x 24 = 1200: held to 1100. The side axis bends it: 800 / 8 = 100 along Z.
				Assert.True(Swing(game, "MySwing", "y 1500", "y 2500", "wait 1200", "y 2500", "y 1500 z 800"));
				Vector3D v = Launch(game);
				Assert.Equal(1100, new Vector3D(v.X, v.Y, 0).Length, 1);
				Assert.Equal(100, v.Z, 1);
				Assert.Equal(12, (int)Get(game, "_myBallsRemaining"));
			}
			finally
			{
				ControllerInput.Feed("pad 0 x 0 y 0 z 0");
				game.Teardown();
			}
		}

		[Fact]
		public void PointsAreTheDistanceRoundedDownToFiftyYardsOverFiveDoubledForEachTargetEntered()
		{
			// The peer's shot arrives as ball positions, then LANDED.
			Game game = Loaded(true, true);
			NetGame net = (NetGame)game;
			Func<float, float> x = yards => 500 + yards * UPY;
			try
			{
				net.DataReceived("STARTTARGETS");
				foreach (float yards in new[] { 100, 150, 300 })
					net.DataReceived(V("TLOC", x(yards), 0, 0));
				net.DataReceived("DONEWITHTARGETS");
				while (!(bool)Call(game, "ReceiveTargets")) { }
				FCRoot.SceneManager.DrawAll();
				IList targets = (IList)Get(game, "_targets");
				Assert.Equal(3, targets.Count);

				Func<float[], int> shot = path =>
				{
					foreach (float yards in path)
						net.DataReceived(V("BP", x(yards), 0, 0));
					net.DataReceived("LANDED");
					while (!(bool)Call(game, "ReceiveBallPos")) { }
					Call(game, "CleanTargets");
					int before = (int)Get(game, "_hisScore");
					Call(game, "AddHisPoints");
					return (int)Get(game, "_hisScore") - before;
				};

				// 237 yards: 200 / 5 = 40; a ball behind the tee scores nothing.
				Assert.Equal(40, shot(new[] { 237f }));
				Assert.Equal(0, shot(new[] { -3f }));
				// Through the target at 150 yards: 40 x 2, and that target is gone.
				Assert.Equal(80, shot(new[] { 120f, 150f, 237f }));
				Assert.Equal(2, targets.Count);
				// Through both that are left: 60 x 2 x 2.
				Assert.Equal(240, shot(new[] { 100f, 300f, 310f }));
				Assert.Equal(0, targets.Count);
				Assert.Equal(11, (int)Get(game, "_hisBallsRemaining"));
			}
			finally
			{
				game.Teardown();
			}
		}

		[Theory]
		[InlineData(true)]
		[InlineData(false)]
		public void FifteenBallsEachEndTheGameWithTheWinner(bool headToHead)
		{
			// Two players as on a fresh install: random characters without names.
			GameRoot.Ensure();
			SkypeGameRoot.Player2 = Character.GetRandom();
			Game game = Loaded(headToHead, false);
			try
			{
				for (int ball = 1; ball <= 15; ball++)
				{
					Assert.False((bool)Call(game, "GameOver"));
					Call(game, "SetMyTurn");
					Call(game, "ResetBall");
					Assert.True(Swing(game, "MySwing", "y 0", "y 1500", "wait 150", "y 2500", "y 1500"));
					UntilStopped(game);
					Call(game, "CleanTargets");
					Call(game, "AddMyPoints");
					if (!headToHead)
						continue;

					Assert.False((bool)Call(game, "GameOver"));
					Call(game, "SetHisTurn");
					Call(game, "ResetBall");
					// Both share the one controller; the second player swings harder (at least 500).
					Assert.True(Swing(game, "HisSwing", "y 0", "y 1500", "y 2500", "wait 500", "y 2500", "y 1500"));
					UntilStopped(game);
					Call(game, "CleanTargets");
					Call(game, "AddHisPoints");
				}

				Assert.True((bool)Call(game, "GameOver"));
				Call(game, "ShowGameOverInstructions");
				List<string> screen = Screen(game.Draw);
				if (headToHead)
				{
					Assert.True((int)Get(game, "_hisScore") > (int)Get(game, "_myScore"));
					Assert.Contains(screen, l => l.StartsWith("text \"Player 2 Wins!\""));
				}
				else
					Assert.Contains(screen, l => l.StartsWith("text \"Game Over!\""));
				Assert.Contains(screen, l => l.StartsWith("text \"Press Enter or the left button to play again\""));
			}
			finally
			{
				ControllerInput.Feed("pad 0 x 0 y 0 z 0");
				game.Teardown();
			}
		}
	}
}
