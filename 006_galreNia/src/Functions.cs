/*
 * Static helpers for Windows Forms and drawing code. They filter and trim string arrays, build
 * closed outline points for a rectangle, and reverse strings. They also compute small integer
 * series, find the index of a min or max float, and measure point distances. Other helpers enable
 * or disable a control tree recursively and split a packed ARGB integer into bytes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;

namespace galreNia
{
	public static class Functions
	{
		public static string[] StripBlankElements(string[] items)
		{
			return StripBlankElements<string>(items, StringEmptyComparison);
		}

        public static T[] StripBlankElements<T>(T[] items, Predicate<T> emptyComparison)
        {
            // Order is kept; an element is dropped when the predicate returns true. For strings,
            // both null and empty count as blank.
            List<T> toReturn = new List<T>();
            foreach (T item in items)
            {
                if (!emptyComparison(item))
                {
                    toReturn.Add(item);
                }
            }
            return toReturn.ToArray();
        }

		private static bool StringEmptyComparison(string str)
		{
			return ((str == string.Empty) || (str == null));
		}

		public static string[] TrimStringElements(string[] items)
		{
			string[] toReturn = new string[items.Length];
			for (int index = 0; index < items.Length; index++)
			{
				// Elements are not null-checked, so a null element throws NullReferenceException.
				toReturn[index] = items[index].Trim();
			}
			return toReturn;
		}

		/// <summary>Returns the five points of (x,y)    (x+width-1,y)    (x+width-1,y+height-1)    (x,y+height-1)    (x,y)</summary>
		public static System.Drawing.Point[] VerticiesOfRectangle(Rectangle rect)
		{
			// The right and bottom edges sit at Width-1 and Height-1, so the outline stays inside
			// the rectangle. The fifth point repeats the first to close the path. For (0,0,10,5)
			// the points are (0,0),(9,0),(9,4),(0,4),(0,0).
			System.Drawing.Point[] points = new System.Drawing.Point[5];
			points[0].X = rect.Left;
			points[0].Y = rect.Top;
			points[1].X = rect.Left + rect.Width - 1;
			points[1].Y = rect.Top;
			points[2].X = rect.Left + rect.Width - 1;
			points[2].Y = rect.Top + rect.Height - 1;
			points[3].X = rect.Left;
			points[3].Y = rect.Top + rect.Height - 1;
			points[4] = points[0];
			return points;
		}

		/// <see cref="Functions.VerticiesOfRectangle"/>
		public static System.Drawing.Point[] DrawLinesFromRectangle(Rectangle rect)
		{
			// Builds exactly the same five points as VerticiesOfRectangle.
			System.Drawing.Point[] points = new System.Drawing.Point[5];
			points[0].X = rect.Left;
			points[0].Y = rect.Top;
			points[1].X = rect.Left + rect.Width - 1;
			points[1].Y = rect.Top;
			points[2].X = rect.Left + rect.Width - 1;
			points[2].Y = rect.Top + rect.Height - 1;
			points[3].X = rect.Left;
			points[3].Y = rect.Top + rect.Height - 1;
			points[4] = points[0];
			return points;
		}

		public static string ReverseString(string str)
		{
			string s = string.Empty;
			// Characters are appended from last to first, so "abc" gives "cba"; an empty string
			// returns empty.
			for (int index = str.Length - 1; index >= 0; index--)
			{
				s += str[index];
			}
			return s;
		}

		/// <summary>
		/// Generates a random color and initially sets the A byte to 255.
		/// </summary>
		public static Color RandomColor()
		{
			// Each channel comes from Mathematics.Random.Next(255), giving 0 through 254. The
			// three-argument FromArgb fixes alpha at 255.
			return System.Drawing.Color.FromArgb(
				Mathematics.Random.Next(255),
				Mathematics.Random.Next(255),
				Mathematics.Random.Next(255));
		}

		private static Random _random = new Random();
		public static Random Random
		{
			get
			{
				return _random;
			}
		}

		/// <summary>
		/// Calculates the permutation. (k = 5 -> 5*4*3*2*1)
		/// </summary>
		public static int Permutation(int k)
		{
			int returnVal = 1;

			// For k = 4 the product is 4*3*2*1 = 24. A k of zero or less skips the loop and
			// returns 1. From k = 13 the product exceeds the Int32 range.
			for (int index = k; index > 0; index--)
			{
				returnVal *= index;
			}

			return returnVal;
		}

		/// <summary>
		/// Calculates the permutation sum. (k = 5 -> 5+4+3+2+1)
		/// </summary>
		public static int PermutationAddition(int k)
		{
			int returnVal = 0;

			// For k = 4 the sum is 4+3+2+1 = 10; a k of zero or less returns 0.
			for (int index = k; index > 0; index--)
			{
				returnVal += index;
			}

			return returnVal;
		}

		/// <returns>The smallest value's index</returns>
		public static int IndexOfMin(params float[] values)
		{
			switch (values.Length)
			{
				case 0:
					return -1;
				case 1:
					return 0;
				default:
					float minValue = values[0];
					int minIndex = 0;

					for (int index = 1; index < values.Length; index++)
					{
						// The comparison is strict, so ties keep the earliest index: (3, 1, 1)
						// returns 1.
						if (values[index] < minValue)
						{
							minValue = values[index];
							minIndex = index;
						}
					}

					return minIndex;
			}
		}

		/// <returns>The largest value's index</returns>
		public static int IndexOfMax(params float[] values)
		{
			switch (values.Length)
			{
				case 0:
					return -1;
				case 1:
					return 0;
				default:
					float maxValue = values[0];
					int maxIndex = 0;

					for (int index = 1; index < values.Length; index++)
					{
						// The comparison is strict, so ties keep the earliest index.
						if (values[index] > maxValue)
						{
							maxValue = values[index];
							maxIndex = index;
						}
					}

					return maxIndex;
			}
		}

		public static double PointLength(Point p1, Point p2)
		{
			int dX = Math.Abs(p2.X - p1.X);
			int dY = Math.Abs(p2.Y - p1.Y);
			// This is the Euclidean distance: (0,0) to (3,4) gives 5.
			return System.Math.Sqrt(dX * dX + dY * dY);
		}

		public static int EnableControls(Control parent)
		{
			// The recursion sets every descendant's Enabled, children before parent. Nested counts
			// are discarded, so the result is the direct child count plus one. A form with three
			// direct controls returns 4 however deep the tree is.
			return EnableDisableControls(parent, true) + 1;
		}

		public static int DisableControls(Control parent)
		{
			return EnableDisableControls(parent, false) + 1;
		}

		private static int EnableDisableControls(Control parent, bool enableDisable)
		{
			foreach (Control item in parent.Controls)
			{
				EnableDisableControls(item, enableDisable);
			}
			parent.Enabled = enableDisable;
			return parent.Controls.Count;
		}

        /// <summary>
        /// Splits a 32bit ARGB color into its bytes
        /// </summary>
        /// <returns>A 4 value array [a][r][g][b]</returns>
        public static byte[] Int32ToARGBColor(int color)
        {
            // The masks are uint, so the int is widened before shifting and the top byte survives
            // for negative values. 0x12345678 yields [0x12, 0x34, 0x56, 0x78].
            byte A = (byte)((color & 0xFF000000) >> 24);
            byte R = (byte)((color & 0x00FF0000) >> 16);
            byte G = (byte)((color & 0x0000FF00) >> 8);
            byte B = (byte)(color & 0x000000FF);
            return new byte[4] { A, R, G, B };
        }
	}
}
