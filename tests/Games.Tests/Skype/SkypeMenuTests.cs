using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Threading;
using IrrlichtNETCP;
using PririTo;
using PririTo.Loading;
using PririTo.Menus;
using PririTo.States;
using SkypeGame;
using SkypeGame.Games;
using SkypeGame.States;
using Xunit;

namespace Games.Tests.Skype
{
	/// <summary>
	/// Play With Skype's screen through each state of the client and the call, as the player meets
	/// them: the texts it shows, and where each choice leads.
	/// </summary>
	[Collection("FCRoot")]
	public class SkypeMenuTests
	{
		private const BindingFlags Any = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance;

		/// <summary>A game with no level: its load only finishes.</summary>
		private class EmptyGame : Game
		{
			public EmptyGame() : base(null, null) { }
			public override void LoadContent(FCLoader loader) { }
		}

		private static void Frame()
		{
			FCRoot.MotionControllers.Update();
			FCRoot.StateManager.Update(0.02f);
			FCRoot.StateManager.Draw();
			Thread.Sleep(5);
		}

		/// <summary>Runs frames until the screen shows the text, and gives every text shown meanwhile, in order.</summary>
		private static List<string> ShowsUntil(string text, int seconds = 10)
		{
			List<string> frame = (List<string>)typeof(VideoDriver).GetField("_frame", Any).GetValue(FCRoot.VideoDriver);
			List<string> shown = new List<string>();
			Stopwatch watch = Stopwatch.StartNew();
			while (!shown.Contains(text) && watch.Elapsed.TotalSeconds < seconds)
			{
				int before = frame.Count;
				Frame();
				foreach (string line in frame.Skip(before).Where(l => l.StartsWith("text \"")))
				{
					string drawn = line.Substring(6, line.LastIndexOf("\" at ") - 6).Replace("\\n", "\n");
					if (!shown.Contains(drawn))
						shown.Add(drawn);
				}
			}
			Assert.Contains(text, shown);
			return shown;
		}

		private static FCState Open()
		{
			if (FCRoot.MotionControllers.Count == 0)
				FCRoot.MotionControllers.Initialize();
			FCState menu = (FCState)Activator.CreateInstance(typeof(GameState).Assembly.GetType("SkypeGame.States.SkypeMenuState"), true);
			FCRoot.StateManager.PushState(menu);
			return menu;
		}

		/// <summary>Waits until the menu lists the peer and takes the controller (once it has faded in).</summary>
		private static void Friends(FCState menu, Line line)
		{
			ShowsUntil(line.Handle);
			for (int i = 0; i < 500 && menu.StateStatus != FCState.Status.Active; i++)
				Frame();
		}

		/// <summary>Chooses a friend's name on the menu, as the controller's button does.</summary>
		private static void Choose(FCState menu, string name)
		{
			FCMenu items = (FCMenu)menu.GetType().GetField("_menu", Any).GetValue(menu);
			typeof(FCMenu).GetMethod("ActivateItem", Any).Invoke(items, new object[] { new FCTextMenuItem(SkypeGameRoot.FontLocation, 20, name, name) });
		}

		/// <summary>Leaves every screen down to the one below the menu (leaving the menu hangs up).</summary>
		private static void Leave(FCState below)
		{
			for (int i = 0; i < 1000 && FCRoot.StateManager.TopState != below; i++)
			{
				FCState top = FCRoot.StateManager.TopState;
				if (top.StateStatus == FCState.Status.Active && !(top is FCLoadingState))
					FCRoot.StateManager.PopState();
				Frame();
			}
		}

		[Theory]
		[InlineData(null, "Skype not detected.\nPlease install or update Skype to use this feature.")]
		[InlineData("refused", "Access to Skype has been Refused.\nPlease allow access in the Skype options menu.")]
		[InlineData("unavailable", null)]
		[InlineData("granted", "BACK")]
		public void TheMenuStartsTheClientAndShowsItsAnswer(string attach, string answer)
		{
			int port = Line.FreePort();
			Line.Restart(attach == null ? (int?)null : port, attach);
			Line peer = attach == "granted" ? new Line(port, true) : null;
			FCState below = FCRoot.StateManager.TopState;
			FCState menu = Open();
			try
			{
				List<string> shown = ShowsUntil("Starting Skype");
				if (attach == null)
				{
					shown = ShowsUntil(answer);
					Assert.Equal(SkypeStatus.NotInstalled, FCSkypeManager.Status);
					return;
				}
				shown = ShowsUntil("Connecting to Skype");
				if (peer != null)
				{
					// The friends online, then BACK.
					shown = ShowsUntil(peer.Handle);
					Assert.Contains(answer, shown);
				}
				else if (answer != null)
					ShowsUntil(answer);
				else
				{
					// The client is not running: the lost-connection error.
					for (int i = 0; i < 500 && FCRoot.StateManager.TopState == menu; i++)
						Frame();
					FCState error = FCRoot.StateManager.TopState;
					Assert.Equal("GenericErrorState", error.GetType().Name);
					Assert.Equal("LostSkypeConnection", error.GetType().GetField("_errorType", Any).GetValue(error).ToString());
				}
			}
			finally
			{
				Leave(below);
				Environment.SetEnvironmentVariable("SKYPE_STUB_ATTACH", null);
			}
		}

		[Fact]
		public void AFriendWhoLeftOrRefusesLeavesTheMenuOpen()
		{
			Line line = Line.Open();
			FCState below = FCRoot.StateManager.TopState;
			FCState menu = Open();
			try
			{
				Friends(menu, line);
				// The friend quits as the player chooses them: the call fails.
				object peers = typeof(SKYPE4COMLib.Skype).GetField("_peers", Any).GetValue(line.Peer);
				foreach (object peer in new System.Collections.ArrayList(((System.Collections.IDictionary)peers).Values))
					((System.Net.Sockets.TcpClient)peer.GetType().GetField("Client").GetValue(peer)).Close();
				Line.Until(() => !FCSkypeManager.OnlineFriends.Contains(line.Handle));
				Choose(menu, line.Handle);
				ShowsUntil("Connection refused by peer.  Press right button to go back.");
				Assert.Same(menu, FCRoot.StateManager.TopState);
				Leave(below);
				menu = Open();
				Friends(menu, line);

				// The peer's client has refused the game access: it turns the call down.
				Environment.SetEnvironmentVariable("SKYPE_STUB_ATTACH", "refused");
				line.Peer.Attach(5, false);
				Thread.Sleep(1200);
				Choose(menu, line.Handle);
				ShowsUntil("Connection refused by peer.  Press right button to go back.");
			}
			finally
			{
				Leave(below);
				Environment.SetEnvironmentVariable("SKYPE_STUB_ATTACH", null);
			}
		}

		[Fact]
		public void ACallRingsThenConnectsUntilThePeerHangsUp()
		{
			Line line = Line.Open();
			FCState below = FCRoot.StateManager.TopState;
			FCState menu = Open();
			try
			{
				Friends(menu, line);
				Choose(menu, line.Handle);
				ShowsUntil("Waiting for peer to start game.");
				// Answered: the handshake waits for the peer's game.
				Line.Until(() => line.Texts().Any(t => t.StartsWith("FCHS")));
				ShowsUntil("Connecting...");
				line.HangUp();
				ShowsUntil("Call Ended.  Press right button to go back.");
			}
			finally
			{
				Leave(below);
			}
		}

		[Fact]
		public void TheHandshakeLoadsTheNetworkedTwoPlayerGame()
		{
			Line line = Line.Open();
			FCState below = FCRoot.StateManager.TopState;
			GetGame before = SkypeGameRoot.GetGame;
			EmptyGame game = new EmptyGame();
			bool[] asked = null;
			SkypeGameRoot.GetGame = (multi, networked) => { asked = new[] { multi, networked }; return game; };
			FCState menu = Open();
			try
			{
				Friends(menu, line);
				Choose(menu, line.Handle);
				Line.Until(() => line.Texts().Any(t => t.StartsWith("FCHS")));
				line.Send("FCHC0");
				// Connected: the loading screen goes up at once, then the game.
				Line.Until(() => FCSkypeManager.Status == SkypeStatus.Connected);
				Frame();
				Assert.Equal("GameStateLoadingState", FCRoot.StateManager.TopState.GetType().Name);
				for (int i = 0; i < 500 && !(FCRoot.StateManager.TopState is GameState); i++)
					Frame();
				Assert.Same(game, ((GameState)FCRoot.StateManager.TopState).Game);
				Assert.Equal(new[] { true, true }, asked);
			}
			finally
			{
				SkypeGameRoot.GetGame = before;
				Leave(below);
			}
		}
	}
}
