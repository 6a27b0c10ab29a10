/*
 * Checks two gesture readers against one signature group loaded from a data file beside the test
 * assembly. Each test builds a reader, adds the group, feeds it a sample sequence, then asks by
 * gesture name whether it matched, how well it scored and how far it got. A full swing that rises
 * to 2000 on the second value matches fully, a nudge peaking at 900 gets nothing, and stopping at
 * the peak gives half progress.
 */
using System;
using System.IO;
using Gesture;
using Xunit;

namespace Games.Tests.Gesture
{
	/// <summary>
	/// The gesture library's jobs: a reader loaded with a signature group answers whether the
	/// samples fed to it match, how well, and how far along they are.
	/// </summary>
	public class ReaderTests
	{
		// An overhead swing: rest, up past 2000 on Y at about 200 ms, back to rest by 400 ms.
		private static readonly int[][] Swing =
		{
			new[] { 0, 0, 0, 0 }, new[] { 0, 500, 0, 50 }, new[] { 0, 1200, 0, 100 },
			new[] { 0, 2000, 0, 200 }, new[] { 0, 1000, 0, 300 }, new[] { 0, 0, 0, 400 },
		};

		// A half swing that never reaches the high point.
		private static readonly int[][] Nudge =
		{
			new[] { 0, 0, 0, 0 }, new[] { 0, 500, 0, 50 }, new[] { 0, 900, 0, 100 },
			new[] { 0, 500, 0, 200 }, new[] { 0, 0, 0, 300 },
		};

		private static GestureSignatureGroup Load()
		{
			return GestureSignatureGroup.fromFile(Path.Combine(Path.GetDirectoryName(typeof(ReaderTests).Assembly.Location), "Data", "swing.xml"));
		}

		/// <summary>
		/// Adds the group before feeding, because the checks look gestures up by name among what
		/// was added. Each sample row is passed as its four values in order, the fourth rising like
		/// a time in milliseconds.
		/// </summary>
		private static T Fed<T>(T reader, int[][] samples) where T : Reader
		{
			reader.Add(Load());
			foreach (int[] s in samples)
				reader.feedData(s[0], s[1], s[2], s[3]);
			return reader;
		}

		[Fact]
		public void FromFileReadsTheGroup()
		{
			GestureSignatureGroup g = Load();
			Assert.Equal("swing", g.name);
			// The group's first point is a maximum of 2000, which Swing reaches at its fourth
			// sample and Nudge, topping out at 900, never does.
			Assert.Equal(2000, g.signatures[0].signature[0].value);
			Assert.True(g.signatures[0].signature[0].isMax);
		}

		[Fact]
		public void StoredReaderMatchesTheSwing()
		{
			StoredReader r = Fed(new StoredReader(), Swing);
			Assert.True(r.checkSignature("swing"));
			Assert.Equal(100f, r.checkScore("swing"));
			Assert.Equal(100f, r.checkProgress("swing"));
		}

		[Fact]
		public void StoredReaderRefusesTheNudge()
		{
			StoredReader r = Fed(new StoredReader(), Nudge);
			Assert.False(r.checkSignature("swing"));
			Assert.Equal(0f, r.checkScore("swing"));
			Assert.Equal(0f, r.checkProgress("swing"));
		}

		[Fact]
		public void StoredReaderReportsHalfWayProgress()
		{
			// Stopping at the peak sample, 200 of the swing's 400, reads as 50 percent progress
			// without a match.
			StoredReader r = Fed(new StoredReader(), new[] { Swing[0], Swing[1], Swing[2], Swing[3] });
			Assert.False(r.checkSignature("swing"));
			Assert.Equal(50f, r.checkProgress("swing"));
		}

		[Fact]
		public void FastReaderMatchesTheSwing()
		{
			FastReader r = Fed(new FastReader(), Swing);
			Assert.True(r.checkSignature("swing"));
			Assert.Equal(100f, r.checkScore("swing"));
			Assert.Equal(100f, r.checkProgress("swing"));
		}

		[Fact]
		public void FastReaderRefusesTheNudge()
		{
			FastReader r = Fed(new FastReader(), Nudge);
			Assert.False(r.checkSignature("swing"));
			Assert.Equal(0f, r.checkScore("swing"));
			Assert.Equal(0f, r.checkProgress("swing"));
		}

		[Fact]
		public void UnknownGestureThrows()
		{
			StoredReader r = Fed(new StoredReader(), Swing);
			Assert.Throws<IndexOutOfRangeException>(() => r.getSignature("bowl"));
			Assert.Throws<IndexOutOfRangeException>(() => r.checkSignature("bowl"));
			// An unknown name throws even on a fresh reader with no group added.
			Assert.Throws<IndexOutOfRangeException>(() => new FastReader().checkScore("bowl"));
		}
	}
}
