// Stand-in for SDL.NET audio (SdlDotNet.Audio): sounds, channels, the mixer and the music player,
// with only the members the project calls. There is no audio device: the stand-in keeps the
// playing state and volume the code reads back, and prints each sound and music it starts, e.g.
// "[sound] Assets/Audio/SFX/x.wav" and "[music] Assets/Audio/Music/x.ogg".
using System;
using System.Collections.Generic;
using System.IO;

namespace SdlDotNet.Audio
{
	public static class Mixer
	{
		public static int ChannelsAllocated { get; set; }
	}

	/// <summary>
	/// A mixer channel a sound plays on; its volume runs 0..128.
	/// </summary>
	public class Channel
	{
		private int _volume = 128;

		internal Channel(Sound sound) { Sound = sound; }

		public Sound Sound { get; private set; }

		public int Volume
		{
			get { return _volume; }
			set { _volume = Math.Max(0, Math.Min(128, value)); }
		}
	}

	public class Sound : IDisposable
	{
		public Sound(string fileName)
		{
			if (!File.Exists(fileName))
				throw new FileNotFoundException("Sound file not found", fileName);
			FileName = fileName;
		}

		public string FileName { get; private set; }

		public Channel Play()
		{
			Console.WriteLine("[sound] " + FileName);
			return new Channel(this);
		}

		public void Dispose() { }
	}

	public class Music : IDisposable
	{
		public Music(string fileName)
		{
			if (!File.Exists(fileName))
				throw new FileNotFoundException("Music file not found", fileName);
			FileName = fileName;
		}

		public string FileName { get; private set; }

		public void Close() { }

		public void Dispose() { Close(); }
	}

	public class MusicDictionary : Dictionary<string, Music>
	{
	}

	/// <summary>
	/// Plays one music at a time. Without a device a music plays until it is stopped or faded out.
	/// </summary>
	public static class MusicPlayer
	{
		private static bool _playing;
		private static DateTime _fadeEnd = DateTime.MaxValue;

		public static Music CurrentMusic { get; set; }

		public static void EnableMusicFinishedCallback() { }

		public static void Play()
		{
			if (CurrentMusic == null)
				throw new InvalidOperationException("No music loaded");
			Console.WriteLine("[music] " + CurrentMusic.FileName);
			_playing = true;
			_fadeEnd = DateTime.MaxValue;
		}

		public static void Position(double seconds) { }

		public static void Stop()
		{
			_playing = false;
		}

		public static void Fadeout(int milliseconds)
		{
			_fadeEnd = DateTime.UtcNow.AddMilliseconds(milliseconds);
		}

		public static bool IsPlaying
		{
			get { return _playing && DateTime.UtcNow < _fadeEnd; }
		}
	}
}
