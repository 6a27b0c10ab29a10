/*
 * Maps an angle around the board to the number of the segment it falls in. A static constructor
 * builds a list of sectors, each pairing a point value with the angle where that sector ends, and
 * sorts it by that angle. The lookup returns the first sector whose bound is greater than the
 * angle. Sectors are π/10 wide and start half a sector past zero, so the segment centred on zero
 * is split across both ends of the range.
 */
using System;
using System.Collections.Generic;

namespace Darts.Games
{
    static class DartPointRanges
    {
        /// <summary>
        /// StartingRange serves as the exclusive upper bound of the segment's angles in the lookup.
        /// </summary>
        private class DartPair
        {
            public int PointValue;
            public float StartingRange;

            public DartPair(int pv, float sr)
            {
                this.PointValue = pv;
                this.StartingRange = sr;

            }

            /// <summary>
            /// Orders pairs by StartingRange ascending for List.Sort; equal bounds compare as 0.
            /// </summary>
            public static int CompareTo(DartPair d1, DartPair d2)
            {
            
                bool isGreater = d1.StartingRange > d2.StartingRange;
                bool isEqual = d1.StartingRange == d2.StartingRange;
                if (isGreater)
                    return 1;
                if (isEqual)
                    return 0;

                return -1;
            }
        }

        static List<DartPair> _pointRanges;

        static DartPointRanges()
        {
            float angleRange = 0;
            // One segment width: 2π/20 = π/10 radians.
            float step = (float)System.Math.PI / 10f;
            _pointRanges = new List<DartPair>();
            // A bound of 0 matches no angle at or above zero.
            _pointRanges.Add(new DartPair(10, angleRange)); 

            // Half a step first: angles in [0, π/20) score 6, the half of its segment just past
            // zero.
            _pointRanges.Add(new DartPair(6, angleRange = angleRange + step / 2));
            // Each later bound adds a full step, e.g. 13 covers [π/20, 3π/20).
            _pointRanges.Add(new DartPair(13, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(4, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(18, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(1, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(20, angleRange = angleRange + step));

            _pointRanges.Add(new DartPair(5, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(12, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(9, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(14, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(11, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(8, angleRange = angleRange + step));

            _pointRanges.Add(new DartPair(16, angleRange = angleRange + step));

            _pointRanges.Add(new DartPair(7, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(19, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(3, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(17, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(2, angleRange = angleRange + step));
            _pointRanges.Add(new DartPair(15, angleRange = angleRange + step));
            // Last bound is π/20 + 19π/10 = 39π/20, so this 10 covers [37π/20, 39π/20).
            _pointRanges.Add(new DartPair(10, angleRange = angleRange + step));
            
            

            // The ascending order lets the linear search stop at the first bound above the angle.
            _pointRanges.Sort(DartPair.CompareTo);
        }

        public static int GetPointValueFromAngle(float angle)
        {
            // C# % keeps the sign, so non-negative angles wrap into [0, 2π). Example: 1.0 passes
            // bounds 0, 0.157, 0.471 and 0.785, then falls below 1.100 and scores 18.
            angle = angle % (2*(float)System.Math.PI);
            int i = 0;
            for (; i < _pointRanges.Count; ++i)
            {
                if (angle < _pointRanges[i].StartingRange)
                {
                    return _pointRanges[i].PointValue;
                }
            }

            // Past the last bound the angle has come round to the segment that straddles zero.
            return _pointRanges[1].PointValue;
        }
    }
}
