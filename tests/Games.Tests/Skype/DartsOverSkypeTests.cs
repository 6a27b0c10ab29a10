using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using IrrlichtNETCP;
using Microsoft.DirectX.DirectInput;
using SkypeGame.Games;
using Xunit;
using Dartboard = global::Darts.Games.Dartboard;

namespace Games.Tests.Skype
{
	/// <summary>
	/// Darts with a peer over Skype, begun behind the licence gate: the game object opened as the
	/// Skype menu does once connected, the peer's side played over the client stand-in's stream.
	/// </summary>
	[Collection("FCRoot")]
	public class DartsOverSkypeTests
	{
		/// <summary>A point on the board's face at a fraction of its radius, counterclockwise from the right.</summary>
		private static Vector3D OnBoard(Dartboard board, float fraction, double degrees)
		{
			double a = degrees * Math.PI / 180;
			return new Vector3D(board.Center.X, board.Center.Y + (float)(fraction * board.Radius * Math.Sin(a)),
				board.Center.Z + (float)(fraction * board.Radius * Math.Cos(a)));
		}

		[Fact]
		public void MyDartAndScoreReachThePeerAsItsGameReadsThem()
		{
			using (NetPlay play = new NetPlay("Darts.Root, Darts", "GetDarts", false))
			{
				play.Line.Send("NAMEPeer");
				NetPlay.Until(() => ((string)play["_activePlayer"]).EndsWith("'s Turn"));
				ControllerInput.Feed("pad 0 x 0 y 0 press A");
				NetPlay.Frame();
				ControllerInput.Feed("pad 0 y 1152");
				NetPlay.Frame();
				ControllerInput.Feed("pad 0 x 18 release A");
				NetPlay.Until(() => (int)play["_myScore"] != 501);

				List<string> screen = NetPlay.Screen();
				Assert.Contains("20", screen);
				Assert.Contains("481", screen);
				Line.Until(() => play.Heard("SCORE").Length > 0);
				// The host's rules, then the throw, its flight, where it hit and the new total.
				Assert.Equal(2, play.Heard("OPD").Length);
				Assert.Single(play.Heard("SHOOT"));
				Assert.NotEmpty(play.Heard("BP "));
				Assert.Equal(20, ((Dartboard)play["_target"]).GetScoreAtPoint(NetPlay.Parse(play.Heard("HP ")[0], "HP ")));
				Assert.Equal(new[] { "SCORE 481" }, play.Heard("SCORE"));
			}
		}

		[Fact]
		public void ThePeersDartShowsWhereItLandedWithItsScore()
		{
			using (NetPlay play = new NetPlay("Darts.Root, Darts", "GetDarts", true))
			{
				Vector3D treble20 = OnBoard((Dartboard)play["_target"], 0.6f, 90);
				play.Line.Send("NAMEPeer", "OPDI False", "OPDO True", "SHOOT", NetPlay.Write("BP ", treble20 + new Vector3D(40, 3, 0)),
					NetPlay.Write("HP ", treble20), "SCORE 441");
				NetPlay.Until(() => (int)play["_hisScore"] == 441);

				List<string> screen = NetPlay.Screen();
				Assert.Contains("Peer's Turn", screen);
				Assert.Contains("Triple 20!!!", screen);
				Assert.Contains("441", screen);
				Assert.Contains(((IList)play["_darts"]).Cast<GameObject>(), d => (d.Node.Position - treble20).Length < 0.01f);
			}
		}
	}
}
