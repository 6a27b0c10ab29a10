using System.Collections.Generic;
using System.Linq;
using IrrlichtNETCP;
using Microsoft.DirectX.DirectInput;
using PririTo;
using SkypeGame;
using Xunit;

namespace Games.Tests.Skype
{
	/// <summary>
	/// Baseball with a peer over Skype, begun behind the licence gate: the game object opened as the
	/// Skype menu does once connected, the peer's side played over the client stand-in's stream.
	/// </summary>
	[Collection("FCRoot")]
	public class BaseballOverSkypeTests
	{
		/// <summary>The peer's character as its game sends it: the name first, the skin last.</summary>
		private static void SendCharacter(NetPlay play)
		{
			Color skin = SkypeGameRoot.Player2.SkinColor;
			play.Line.Send("NAMEPeer", "SKIN" + skin.A + " R " + skin.R + " G " + skin.G + " B " + skin.B);
		}

		private static Vector3D TowardHome(float speed)
		{
			Vector3D home = FCRoot.SceneManager.GetSceneNodeFromName("home").AbsolutePosition;
			return (home - FCRoot.SceneManager.GetSceneNodeFromName("pitcher").AbsolutePosition).Normalize() * speed + new Vector3D(0, 7, 0);
		}

		[Fact]
		public void MyPitchReachesThePeerAndItsResultShowsHere()
		{
			using (NetPlay play = new NetPlay("Baseball.Root, Baseball", "GetBallGame", true))
			{
				SendCharacter(play);
				// Wound up to a peak of 2000 with the controller tilted right: a 200 fastball curving 2.
				ControllerInput.Feed("pad 0 x 130 y 2000 z 0 press A");
				NetPlay.Until(() => play.Heard("PitchS").Length > 0, 60);
				ControllerInput.Feed("pad 0 release A");
				NetPlay.Until(() => play.Heard("PitchC").Length > 0);
				Assert.True((NetPlay.Parse(play.Heard("PitchV").Single(), "PitchV") - TowardHome(200)).Length < 0.01f);
				Assert.Equal(new Vector3D(2, 0, 0), NetPlay.Parse(play.Heard("PitchC").Single(), "PitchC"));

				play.Line.Send(NetPlay.Write("BP", FCRoot.SceneManager.GetSceneNodeFromName("home").AbsolutePosition), "DONE", "RESStrike");
				NetPlay.Until(() => play["_resultTimer"] != null);
				List<string> screen = NetPlay.Screen();
				Assert.Contains("Fastball!", screen);
				Assert.Contains(screen, l => l.StartsWith("image Assets/Textures/Strike.png"));
				Assert.Equal(1, (int)play["_strikes"]);
			}
		}

		[Fact]
		public void ThePeersPitchShowsHereAndMyResultReachesIt()
		{
			using (NetPlay play = new NetPlay("Baseball.Root, Baseball", "GetBallGame", false))
			{
				// The batter holds the controller still (not a bunt) and lets it go by.
				ControllerInput.Feed("pad 0 x 0 y 500 z 0");
				SendCharacter(play);
				NetPlay.Until(() => (bool)play["_followBall"], 60);
				play.Line.Send("PitchS", NetPlay.Write("PitchV", TowardHome(160)), "PitchC8 Y 0 Z 0");
				NetPlay.Until(() => play["_resultTimer"] != null, 60);

				string result = play["_result"].ToString();
				List<string> screen = NetPlay.Screen();
				Assert.Contains("Inside Curve!", screen);
				Assert.Contains(screen, l => l.StartsWith("image Assets/Textures/" + (result == "Ball" ? "ball" : result) + ".png"));
				Line.Until(() => play.Heard("RES").Length > 0);
				Assert.Equal(new[] { "RES" + result }, play.Heard("RES"));
				Assert.Equal("DONE", play.Line.GameTexts().Last(t => !t.StartsWith("RES")));
				Assert.All(play.Heard("BP"), bp => NetPlay.Parse(bp, "BP"));
			}
		}
	}
}
