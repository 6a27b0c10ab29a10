using System.Collections.Generic;
using System.Threading;
using PririTo;
using SKYPE4COMLib;
using Xunit;

namespace Games.Tests.Skype
{
	/// <summary>
	/// The call and the game's stream through FCSkypeManager, between two clients on this machine.
	/// </summary>
	[Collection("FCRoot")]
	public class SkypeManagerTests
	{
		[Fact]
		public void ACallCarriesTheGamesTextsBothWaysOnceAndInOrderUntilHungUp()
		{
			// Open waits until the peer is listed among the online friends.
			Line line = Line.Open();
			List<string> got = new List<string>();
			NetData heard = text => { lock (got) got.Add(text); };
			FCSkypeManager.NetDataRecieved += heard;
			try
			{
				// The caller's seed is above the peer's: the caller hosts.
				line.Call(0);
				Assert.Equal(CallStatus.Connected, FCSkypeManager.CallStatus);
				Assert.True(FCRoot.SkypeManager.IsServer);

				// Game text that starts like a control message goes escaped and comes back whole.
				foreach (string text in new[] { "NAMEAnn", "FCX", "BP 1.5 Y 2 Z -3" })
					FCRoot.SkypeManager.SendData(text);
				line.Send("NAMEBob", "FC!Y", "DONE");
				Line.Until(() => line.GameTexts().Length >= 3 && got.Count >= 3);
				Thread.Sleep(300);
				Assert.Equal(new[] { "NAMEAnn", "FC!X", "BP 1.5 Y 2 Z -3" }, line.GameTexts());
				lock (got)
					Assert.Equal(new[] { "NAMEBob", "FCY", "DONE" }, got);

				FCSkypeManager.ClearStatus();
				Line.Until(() => line.PeerCalls.Contains(TCallStatus.clsFinished));
				Assert.Equal(SkypeStatus.Attached, FCSkypeManager.Status);
			}
			finally
			{
				FCSkypeManager.NetDataRecieved -= heard;
			}
		}
	}
}
