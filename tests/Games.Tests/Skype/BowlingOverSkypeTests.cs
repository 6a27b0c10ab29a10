using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IrrlichtNETCP;
using Microsoft.DirectX.DirectInput;
using PririTo;
using SkypeGame.Games;
using Xunit;

namespace Games.Tests.Skype
{
	/// <summary>
	/// Bowling with a peer over Skype, begun behind the licence gate: the game object opened as the
	/// Skype menu does once connected, the peer's side played over the client stand-in's stream.
	/// </summary>
	[Collection("FCRoot")]
	public class BowlingOverSkypeTests
	{
		private static int[] Standing(NetPlay play)
		{
			return ((IEnumerable)play["_pins"]).Cast<object>().Select(p => (int)p.GetType().GetProperty("ID").GetValue(p, null)).OrderBy(i => i).ToArray();
		}

		[Fact]
		public void MyThrowAndStandingPinsReachThePeerAsItsGameReadsThem()
		{
			using (NetPlay play = new NetPlay("Bowling.Root, Bowling", "GetBowlGame", false))
			{
				play.Line.Send("NAMEPeer");
				NetPlay.Until(() => (bool)play["_readyToBowl"]);
				// Pressed level, dipped to -1100, let go level: straight down the lane at 162.5.
				ControllerInput.Feed("pad 0 x 0 z 0 press A");
				NetPlay.Frame();
				ControllerInput.Feed("pad 0 z -1100");
				NetPlay.Frame();
				ControllerInput.Feed("pad 0 release A");
				List<int> rolls = (List<int>)play["_scoreBoard"].GetType().GetField("_myScores", NetPlay.Any).GetValue(play["_scoreBoard"]);
				NetPlay.Until(() => rolls.Count > 0);

				Assert.Contains((10 - Standing(play).Length).ToString(), NetPlay.Screen());
				Line.Until(() => play.Heard("PINS").Length > 0);
				Assert.Equal(new[] { "OPFalse", "START" }, play.Heard("OP").Concat(play.Heard("START")));
				string shoot = play.Heard("SHOOT").Single();
				Assert.Equal(new Vector3D(162.5f, 0, 0), NetPlay.Parse(shoot.Substring(5, shoot.IndexOf("IROT") - 5), "IVEL"));
				string pins = play.Heard("PINS").Single().Substring(4);
				Assert.Equal(Standing(play), pins.Select(c => c == '0' ? 10 : c - '0').OrderBy(i => i).ToArray());
			}
		}

		[Fact]
		public void ThePeersThrowRollsHereAndLeavesItsStandingPins()
		{
			using (NetPlay play = new NetPlay("Bowling.Root, Bowling", "GetBowlGame", true))
			{
				play.Line.Send("OPFalse", "NAMEPeer", "START", "SHOOTIVEL150.5 Y 0 Z 0IROT0 Y 0 Z 0", "PINS1370");
				List<int> rolls = (List<int>)play["_scoreBoard"].GetType().GetField("_hisScores", NetPlay.Any).GetValue(play["_scoreBoard"]);
				NetPlay.Until(() => rolls.Count > 0, 60);

				Assert.Equal(new[] { 1, 3, 7, 10 }, Standing(play));
				Assert.Equal(6, rolls[0]);
				List<string> screen = NetPlay.Screen();
				Assert.Contains("Peer", screen);
				Assert.Contains("6", screen);
				// The ball went down this side's lane as the peer threw it.
				Assert.True(((GameObject)play["_ball"]).Node.Position.X > FCRoot.SceneManager.GetSceneNodeFromName("floor").TransformedBoundingBox.MaxEdge.X);
			}
		}
	}
}
