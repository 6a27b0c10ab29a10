using System;
using System.IO;
using PririTo;

namespace Games.Tests.Engine
{
	/// <summary>
	/// The engine root the framework's static parts hang on (device, timer, state manager, keyboard,
	/// controllers), built once for the test run, with its options in a temporary folder.
	/// </summary>
	internal static class Engine
	{
		public static void Ensure()
		{
			if (FCRoot.StateManager != null)
				return;
			FCOptionsLocation.FILE_LOCATION = TempFolder("options") + "/";
			// The resource manager needs its default mesh and texture: blank placeholders.
			string assets = Path.Combine(Path.GetDirectoryName(typeof(FCRoot).Assembly.Location), "Assets");
			Directory.CreateDirectory(assets);
			foreach (string name in new[] { "DefaultResource.3ds", "DefaultResource.png" })
				if (!File.Exists(Path.Combine(assets, name)))
					File.WriteAllBytes(Path.Combine(assets, name), new byte[0]);
			new FCRoot();
		}

		public static string TempFolder(string name)
		{
			string path = Path.Combine(Path.GetTempPath(), "Games.Tests.PririTo." + name + "." + Guid.NewGuid().ToString("N"));
			Directory.CreateDirectory(path);
			return path;
		}

		/// <summary>
		/// Writes a file in a new temporary folder and answers its full path.
		/// </summary>
		public static string TempFile(string name, string text)
		{
			string path = Path.Combine(TempFolder("data"), name);
			File.WriteAllText(path, text);
			return path;
		}
	}
}
