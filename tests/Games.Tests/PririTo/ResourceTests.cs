/*
 * Checks that the framework reads back its options file, a level spec and an event script. Options
 * live in static state loaded by FCOptions' type initializer, so Restart reruns it to act as a new
 * program start, and the original location is restored afterwards. Level specs and scripts come
 * from temporary files written per test. The script runs against a Scripted object whose public
 * methods it calls by name.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using IrrlichtNETCP;
using PririTo;
using PririTo.EventScripting;
using PririTo.IO;
using PririTo.Physics;
using PririTo.Resources;
using Xunit;

namespace Games.Tests.Engine
{
	/// <summary>
	/// The files the framework reads: the options file, level specs and event scripts.
	/// </summary>
	[Collection("FCRoot")]
	public class ResourceTests
	{
		private static void Restart()
		{
			// The options are read once, when the program starts.
			typeof(FCOptions).TypeInitializer.Invoke(null, null);
		}

		[Fact]
		public void OptionsAreWrittenAndReadBackWithAdditionalOptions()
		{
			Engine.Ensure();
			// The shared location is saved and put back in finally, followed by a last Restart, so
			// later tests load the usual options.
			string saved = FCOptionsLocation.FILE_LOCATION;
			string folder = Path.Combine(Engine.TempFolder("options"), "Game") + "/";
			try
			{
				FCOptionsLocation.FILE_LOCATION = folder;
				Restart();
				// The folder did not exist before; restarting creates it with a default
				// options.dat, windowed at width 1024.
				Assert.True(File.Exists(folder + "options.dat"));
				Assert.Equal(1024, FCOptions.Resolution.Width);
				Assert.False(FCOptions.FullScreen);

				FCOptions.SetAdditionalOption("Bumpers", "True");
				FCOptions.SetAdditionalOption("Player1Name", "Ann");
				// Setting a key twice keeps the last value, and reading the file back on Restart
				// shows every change was written to disk.
				FCOptions.SetAdditionalOption("Bumpers", "False");
				FCOptions.Resolution = new Dimension2D(1280, 720);
				FCOptions.FullScreen = true;
				Restart();

				Assert.Equal("False", FCOptions.GetAdditionalOption("Bumpers"));
				Assert.Equal("Ann", FCOptions.GetAdditionalOption("Player1Name"));
				// An option that was never set reads as an empty string.
				Assert.Equal("", FCOptions.GetAdditionalOption("Player2Name"));
				Assert.Equal(1280, FCOptions.Resolution.Width);
				Assert.Equal(720, FCOptions.Resolution.Height);
				Assert.True(FCOptions.FullScreen);
			}
			finally
			{
				FCOptionsLocation.FILE_LOCATION = saved;
				Restart();
			}
		}

		[Fact]
		public void LevelSpecIsReadFromItsFile()
		{
			Engine.Ensure();
			string file = Engine.TempFile("lane.lvl",
				"<LevelSpec>\n" +
				"  <World>\n    <file>Scenes/lane.irr</file>\n    <RootNode>Lane</RootNode>\n  </World>\n" +
				"  <worldoverrides>\n" +
				"    <override>\n      <name>Ball</name>\n      <position>0,1.5,-2</position>\n      <mass>7.5</mass>\n" +
				"      <shapetype>sphere</shapetype>\n      <isstatic>false</isstatic>\n      <sound>roll.wav</sound>\n    </override>\n" +
				"    <override>\n      <name>Floor</name>\n      <isstatic>true</isstatic>\n    </override>\n" +
				"  </worldoverrides>\n" +
				"</LevelSpec>\n");

			LevelSpec spec = FCResourceManager.LoadLevelSpec(file);

			Assert.Equal("Scenes/lane.irr", spec.WorldFile);
			Assert.Equal("Lane", spec.RootNode);
			SpecOverride ball = spec.WorldOverrides.Single(o => o.Name == "Ball");
			// The comma-separated position becomes a vector, and the shape name "sphere" becomes
			// the enum value. Tags the spec doesn't know, such as sound, stay readable by key.
			Assert.Equal(new Vector3D(0, 1.5f, -2), ball.Position);
			Assert.Equal(7.5f, ball.Mass);
			Assert.Equal(ShapeType.Sphere, ball.ShapeType);
			Assert.False(ball.IsStatic);
			Assert.Equal("roll.wav", ball.GetCustomDataFromKey("sound"));
			Assert.True(spec.WorldOverrides.Single(o => o.Name == "Floor").IsStatic);
			// Loading the same path again answers the very same object.
			Assert.Same(spec, FCResourceManager.LoadLevelSpec(file));
		}

		/// <summary>The object a script runs against: its public methods are the script's words.</summary>
		public class Scripted
		{
			public readonly List<string> Log = new List<string>();
			public int Rounds;
			public int Forked;
			private int _readyCalls;

			public bool Note(string text) { Log.Add(text); return true; }
			public bool Round() { Rounds++; return true; }
			public bool Again() { return Rounds < 2; }
			/// <summary>
			/// Returns true on every second call. The first call returns false, so waitfor holds
			/// for one Update, and the second returns true.
			/// </summary>
			public bool Ready() { return ++_readyCalls % 2 == 0; }
			public void Forking() { Forked++; }
		}

		[Fact]
		public void EventScriptRunsAgainstTheObjectsMethods()
		{
			Engine.Ensure();
			string file = Engine.TempFile("game.es",
				"call Note a\n" +
				"[loop]\n" +
				"call Round\n" +
				"pause 0.5\n" +
				"if Again\n" +
				"then goto loop\n" +
				"else call Note b\n" +
				"waitfor Ready\n" +
				"fork Forking\n" +
				"call Note c\n" +
				"end\n" +
				"call Note never\n");
			Scripted game = new Scripted();
			EventScript script = FCResourceManager.LoadEventScript(file, game);

			// Each Update advances 0.25 s. The first runs Note a and Round, then the 0.5 s pause
			// begins.
			script.Update(0.25f);
			Assert.Equal(new[] { "a" }, game.Log);
			Assert.Equal(1, game.Rounds);

			// The pause holds; once over, the loop goes round and the pause waits again.
			script.Update(0.25f);
			Assert.Equal(2, game.Rounds);
			Assert.Equal(new[] { "a" }, game.Log);

			// The second round ends the loop and waits for Ready.
			script.Update(0.25f);
			Assert.Equal(new[] { "a", "b" }, game.Log);
			Assert.False(script.IsDone);

			// Ready's second call is true, so the fork, Note c and end all run in this Update.
			script.Update(0.25f);
			Assert.Equal(new[] { "a", "b", "c" }, game.Log);
			Assert.Equal(1, game.Forked);
			Assert.True(script.IsDone);

			// Once the script is done, further updates run nothing, so the line after end is never
			// reached.
			script.Update(0.25f);
			Assert.Equal(1, game.Forked);
			Assert.Equal(new[] { "a", "b", "c" }, game.Log);
		}

		[Fact]
		public void MissingScriptGivesAScriptThatIsDone()
		{
			Engine.Ensure();
			// A path with no file yields a script rather than an exception, and that script is
			// done after one Update.
			EventScript script = FCResourceManager.LoadEventScript("Maps/none.es", new Scripted());
			script.Update(0.02f);
			Assert.True(script.IsDone);
		}
	}
}
