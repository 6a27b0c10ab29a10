using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using IrrlichtNETCP;
using PririTo;

namespace Games.Tests.Bowling
{
	/// <summary>
	/// What the renderer stand-in records as drawn (one "text ..." or "image ..." line a draw).
	/// </summary>
	internal static class Screen
	{
		public static List<string> Of(Action draw)
		{
			List<string> frame = (List<string>)typeof(VideoDriver).GetField("_frame", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(FCRoot.VideoDriver);
			int before = frame.Count;
			draw();
			return frame.Skip(before).ToList();
		}
	}
}
