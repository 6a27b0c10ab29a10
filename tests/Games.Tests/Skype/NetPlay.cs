using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using IrrlichtNETCP;
using PririTo;
using PririTo.States;
using SkypeGame.Games;
using SkypeGame.States;
using Xunit;

namespace Games.Tests.Skype
{
	/// <summary>
	/// A networked game run as the Skype menu starts it once connected, on this machine's side of a
	/// line whose peer the test plays.
	/// </summary>
	internal class NetPlay : IDisposable
	{
		public const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		public readonly Line Line;
		public readonly NetGame Game;
		private readonly FCState _below;
		private readonly string _player2;

		/// <summary>
		/// Connects to the peer (the larger seed hosts: the peer when peerHosts), then opens the game
		/// the game's factory makes for GetGame(true, true) and runs its load.
		/// </summary>
		public NetPlay(string root, string factory, bool peerHosts)
		{
			Line = Line.Open();
			_player2 = global::SkypeGame.SkypeGameRoot.Player2.Name;
			Line.Call(peerHosts ? 10000 : 0);
			if (FCRoot.MotionControllers.Count == 0)
				FCRoot.MotionControllers.Initialize();
			_below = FCRoot.StateManager.TopState;
			Game = (NetGame)Type.GetType(root, true).GetMethod(factory).Invoke(null, new object[] { true, true });
			FCRoot.StateManager.LoadState(new GameState(Game),
				(FCLoadingState)Activator.CreateInstance(typeof(GameState).Assembly.GetType("SkypeGame.States.GameStateLoadingState"), true));
			Until(() => FCRoot.StateManager.TopState is GameState && ((GameState)FCRoot.StateManager.TopState).Game == Game);
		}

		public object this[string field]
		{
			get { return Game.GetType().GetField(field, Any).GetValue(Game); }
		}

		public static void Frame()
		{
			FCRoot.MotionControllers.Update();
			FCRoot.StateManager.Update(0.02f);
			FCRoot.StateManager.Draw();
		}

		/// <summary>What one frame draws: each text, and each image's line.</summary>
		public static List<string> Screen()
		{
			List<string> frame = (List<string>)typeof(VideoDriver).GetField("_frame", Any).GetValue(FCRoot.VideoDriver);
			int before = frame.Count;
			Frame();
			return frame.Skip(before).Select(l => l.StartsWith("text \"") ? l.Substring(6, l.LastIndexOf("\" at ") - 6) : l).ToList();
		}

		public static void Until(Func<bool> done, int seconds = 20)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done() && watch.Elapsed.TotalSeconds < seconds)
				Frame();
			Assert.True(done());
		}

		/// <summary>The peer's texts heard since the handshake that start with the prefix.</summary>
		public string[] Heard(string prefix)
		{
			return Line.GameTexts().Where(t => t.StartsWith(prefix)).ToArray();
		}

		/// <summary>A vector as the peer's game writes it.</summary>
		public static Vector3D Parse(string text, string name)
		{
			string[] parts = text.Substring(name.Length).Split(new[] { " Y ", " Z " }, StringSplitOptions.None);
			return new Vector3D(float.Parse(parts[0]), float.Parse(parts[1]), float.Parse(parts[2]));
		}

		public static string Write(string name, Vector3D v)
		{
			return string.Format("{0}{1} Y {2} Z {3}", name, v.X, v.Y, v.Z);
		}

		/// <summary>Leaves the game, then hangs up.</summary>
		public void Dispose()
		{
			global::SkypeGame.SkypeGameRoot.Player2.Name = _player2;
			for (int i = 0; i < 1000 && FCRoot.StateManager.TopState != _below; i++)
			{
				if (FCRoot.StateManager.TopState.StateStatus == FCState.Status.Active)
					FCRoot.StateManager.PopState();
				Frame();
			}
			FCSkypeManager.ClearStatus();
		}
	}
}
