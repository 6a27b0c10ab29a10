using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Threading;
using PririTo;
using SKYPE4COMLib;
using Games.Tests.SkypeGame;
using Xunit;

namespace Games.Tests.Skype
{
	/// <summary>
	/// This program's Skype part (FCRoot.SkypeManager) on a client stand-in, and the other player's
	/// client on the same port, played by the test: the texts that reach it over the call, what it
	/// sends back, and its calls' states. Each line has a port of its own.
	/// </summary>
	internal class Line
	{
		public readonly SKYPE4COMLib.Skype Peer;
		public readonly List<string> Heard = new List<string>();
		public readonly List<TCallStatus> PeerCalls = new List<TCallStatus>();
		private readonly CallChannelManager _channels = new CallChannelManager();

		/// <summary>
		/// Sets the manager back to where the program starts (its Skype state is static), with the
		/// client stand-in's settings for this line: no port is no Skype installed.
		/// </summary>
		public static void Restart(int? port, string attach = null)
		{
			GameRoot.Ensure();
			if (global::SkypeGame.SkypeGameRoot.GameName == null)
				global::SkypeGame.SkypeGameRoot.GameName = "Games";
			FCSkypeManager.ClearStatus();
			typeof(FCSkypeManager).GetField("_status", BindingFlags.NonPublic | BindingFlags.Static).SetValue(null, SkypeStatus.NotInitialized);
			Environment.SetEnvironmentVariable("SKYPE_STUB_PORT", port == null ? null : port.ToString());
			Environment.SetEnvironmentVariable("SKYPE_STUB_ATTACH", attach);
			Environment.SetEnvironmentVariable("SKYPE_STUB_NAME", "me");
		}

		public static int FreePort()
		{
			TcpListener listener = new TcpListener(IPAddress.Loopback, 0);
			listener.Start();
			int port = ((IPEndPoint)listener.LocalEndpoint).Port;
			listener.Stop();
			return port;
		}

		/// <summary>The other player's client on the port, attached and running the game's application when answering.</summary>
		public Line(int port, bool answering)
		{
			Environment.SetEnvironmentVariable("SKYPE_STUB_PORT", port.ToString());
			Environment.SetEnvironmentVariable("SKYPE_STUB_NAME", "peer");
			Peer = new SKYPE4COMLib.Skype();
			((_ISkypeEvents_Event)Peer).CallStatus += (call, status) => { lock (Heard) PeerCalls.Add(status); };
			_channels.Message += (manager, channel, message) => { lock (Heard) Heard.Add(message.Text); };
			_channels.Connect(Peer);
			if (answering)
			{
				_channels.CreateApplication("peer");
				Peer.Attach(5, false);
			}
		}

		/// <summary>A line whose manager is attached (as the Skype menu starts it) and sees the peer online.</summary>
		public static Line Open()
		{
			int port = FreePort();
			Restart(port);
			FCRoot.SkypeManager.Initialize(global::SkypeGame.SkypeGameRoot.GameName);
			Line line = new Line(port, true);
			Until(() => FCSkypeManager.Status == SkypeStatus.Attached && FCSkypeManager.OnlineFriends.Contains(line.Handle));
			// The peer's own attach is granted after the same moment.
			Thread.Sleep(1100);
			return line;
		}

		public string Handle { get { return Peer.CurrentUserHandle; } }

		/// <summary>
		/// Calls the peer as the menu does and answers the host handshake with the peer's seed (the
		/// caller draws 5000 to 9999; the larger seed hosts).
		/// </summary>
		public void Call(int peerSeed)
		{
			FCRoot.SkypeManager.Connect(Handle);
			Until(() => Texts().Any(t => t.StartsWith("FCHS")));
			Send("FCHC" + peerSeed);
			Until(() => FCSkypeManager.Status == SkypeStatus.Connected);
		}

		/// <summary>Sends on the peer's call, as the other game's SendData does.</summary>
		public void Send(params string[] texts)
		{
			CallChannel channel = _channels.Channels.Cast<CallChannel>().First();
			foreach (string text in texts)
				channel.SendTextMessage(text);
		}

		public string[] Texts()
		{
			lock (Heard)
				return Heard.ToArray();
		}

		/// <summary>The game's texts heard since the handshake.</summary>
		public string[] GameTexts()
		{
			return Texts().Where(t => !t.StartsWith("FCH")).ToArray();
		}

		public void HangUp()
		{
			foreach (SKYPE4COMLib.Call call in Peer.ActiveCalls)
				call.Finish();
		}

		public static void Until(Func<bool> done, int seconds = 10)
		{
			Stopwatch watch = Stopwatch.StartNew();
			while (!done() && watch.Elapsed.TotalSeconds < seconds)
				Thread.Sleep(20);
			Assert.True(done());
		}
	}
}
