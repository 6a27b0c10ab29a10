using System;
using System.IO;
using PririTo;
using PririTo.Licensing;
using PririTo.States;
using Xunit;

namespace Games.Tests.SkypeGame
{
	/// <summary>
	/// One framework root for the tests that need the running engine (the engine keeps its device,
	/// state manager and players in static fields, so only one root may exist).
	/// </summary>
	[CollectionDefinition("FCRoot")]
	public class FCRootCollection { }

	internal class GameRoot : global::SkypeGame.SkypeGameRoot
	{
		private static GameRoot _root;

		/// <summary>
		/// Builds the root once, with its options in a temporary folder, and lays an empty state over
		/// the splash screen so that the screens a test pushes are the only ones that move.
		/// </summary>
		public static void Ensure()
		{
			if (_root != null)
				return;
			FCOptionsLocation.FILE_LOCATION = Path.Combine(Path.GetTempPath(), "Games.Tests.SkypeGame." + Guid.NewGuid().ToString("N")) + "/";
			// Only the test product key shows a warning box; the licence stays unvalidated.
			FCLicenseManager.DNAProductKey = "TESTS";
			_root = new GameRoot();
			FCRoot.StateManager.Update(0);
			FCRoot.StateManager.PushState(new FCState());
			FCRoot.StateManager.Update(0);
		}
	}
}
