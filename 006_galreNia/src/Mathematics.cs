using System;
using System.Windows.Forms;
using Microsoft.DirectX;

namespace galreNia
{
    /// <summary>
    /// Apart from the shared Random, these helpers hold no state. Angles are in radians, and
    /// matrices use the DirectX row layout: basis axes in rows 1 to 3, translation in row 4.
    /// </summary>
    public static class Mathematics
    {
        /// <summary>
        /// A value stating PI
        /// </summary>
        public const float PIf = 3.1415927f;
        /// <summary>
        /// Half of the PI value
        /// </summary>
        public const float PIhf = PIf / 2;
        /// <summary>
        /// Two times the PI value
        /// </summary>
        public const float PI2f = PIf * 2;
        /// <summary>
        /// A value stating Euler's e
        /// </summary>
        public const float E = 2.7182817f;
        /// <summary>
        /// Random number generator
        /// </summary>
        private static Random _random = new Random();

        /// <summary>
        /// A Vector containing the Bezier Curve interpolated for the time inputted
        /// </summary>
        /// <param name="points">The points to interpolate between</param>
        /// <param name="t">the time</param>
        /// <returns></returns>
        public static Vector2 BezierPoint(Vector2[] points, float t)
        {
            // This is a De Casteljau step. Each pass turns n points into n - 1 points, each lying
            // the fraction t along its segment, and recurses until one point remains. With (0,0),
            // (2,0), (2,2) and t = 0.5 the passes give (1,0), (2,1), then (1.5,0.5). At least two
            // points are needed; a single point leads to an empty level and then a negative array
            // size, which throws.
            Vector2[] bezier = new Vector2[points.Length - 1];
            for (int i = 0; i < points.Length - 1; i++)
            {
                Vector2 pointA = points[i];
                Vector2 pointB = points[i + 1];

                // Direction times length times t is the plain lerp A + (B - A) * t. A t outside
                // 0..1 extrapolates along the segment.
                Vector2 direction = Vector2.Normalize(pointB - pointA);
                float length = (pointB - pointA).Length();
                Vector2 offsetPoint = pointA + (direction * (length * t));

                bezier[i] = offsetPoint;
            }
            if (bezier.Length == 1)
                return bezier[0];
            return BezierPoint(bezier, t);
        }

        /// <summary>
        /// A Vector containing the Bezier Curve interpolated for the time inputted
        /// </summary>
        /// <param name="points">The points to interpolate between</param>
        /// <param name="t">the time</param>
        /// <returns></returns>
        public static Vector3 BezierPoint(Vector3[] points, float t)
        {
            // Same reduction as the Vector2 overload, with the same minimum of two points.
            Vector3[] bezier = new Vector3[points.Length - 1];
            for (int i = 0; i < points.Length - 1; i++)
            {
                Vector3 pointA = points[i];
                Vector3 pointB = points[i + 1];

                Vector3 direction = Vector3.Normalize(pointB - pointA);
                float length = (pointB - pointA).Length();
                Vector3 offsetPoint = pointA + (direction * (length * t));

                bezier[i] = offsetPoint;
            }
            if (bezier.Length == 1)
                return bezier[0];
            return BezierPoint(bezier, t);
        }

        /// <summary>
        /// Get the point and distance (from the start) of a ray intersecting a plane
        /// </summary>
        public static LineIntersectionResult LineIntersection(Plane plane, Vector3 rayOrigin, Vector3 rayDirection)
        {
            // Solves N·(O + tD) + d = 0 for t. For the plane y = 0, stored as (0,1,0,0), with
            // origin (0,5,0) and direction (0,-1,0): t = -(5 + 0) / -1 = 5, and the hit point is
            // (0,0,0).
            Vector3 planeNormal = new Vector3(plane.A, plane.B, plane.C);

            float normalDotDirection = Vector3.Dot(planeNormal, rayDirection);
            // A ray parallel to the plane has no single hit, so the caller gets Intersection false
            // with a zero point and distance. The comparison is exact, so nearly parallel rays
            // give very large distances.
            if (normalDotDirection == 0)
                return new LineIntersectionResult(false, new Vector3(0, 0, 0), 0.0f);

            // Distance is in multiples of rayDirection's length. It is negative when the plane
            // lies behind the origin, and that still counts as an intersection.
            float distance = -(Vector3.Dot(planeNormal, rayOrigin) + plane.D) / Vector3.Dot(planeNormal, rayDirection);

            return new LineIntersectionResult(true, rayOrigin + (rayDirection * distance), distance);
        }

        /// <summary>
        /// Find the smallest number in a list
        /// </summary>
        public static float Min(params float[] vals)
        {
            // An empty call returns 0 rather than throwing.
            if (vals.Length == 0)
                return 0;
            else if (vals.Length == 1)
                return vals[0];
            var min = vals[0];
            for (int i = 1; i < vals.Length; i++)
            {
                if (vals[i] < min)
                    min = vals[i];
            }
            return min;
        }
        
        /// <summary>
        /// Find the highest number in a list
        /// </summary>
        public static float Max(params float[] vals)
        {
            // An empty call returns 0 rather than throwing.
            if (vals.Length == 0)
                return 0;
            else if (vals.Length == 1)
                return vals[0];
            var max = vals[0];
            for (int i = 1; i < vals.Length; i++)
            {
                if (vals[i] > max)
                    max = vals[i];
            }
            return max;
        }

        /// <summary>
        /// Clamps a value to a maximum
        /// </summary>
        /// <param name="value">The value to clamp</param>
        /// <param name="maximum">The maximum value to clamp</param>
        /// <returns>The clamped value</returns>
        public static float Clamp(float value, float maximum)
        {
            if (value > maximum)
                return maximum;
            return value;
        }

        /// <summary>
        /// Clamps a value between a minimum and maximum value
        /// </summary>
        /// <param name="value">The value to clamp</param>
        /// <param name="minimum">The minimum value to clamp</param>
        /// <param name="maximum">The maximum value to clamp</param>
        /// <returns>The clamped value</returns>
        public static float Clamp(float value, float minimum, float maximum)
        {
            if (value > maximum)
                return maximum;
            if (value < minimum)
                return minimum;
            return value;
        }

        /// <summary>
        /// Clamps a value to a maximum
        /// </summary>
        /// <param name="value">The value to clamp</param>
        /// <param name="maximum">The maximum value to clamp</param>
        /// <returns>The clamped value</returns>
        public static double Clamp(double value, double maximum)
        {
            if (value > maximum)
                return maximum;
            return value;
        }

        /// <summary>
        /// Clamps a value between a minimum and maximum value
        /// </summary>
        /// <param name="value">The value to clamp</param>
        /// <param name="minimum">The minimum value to clamp</param>
        /// <param name="maximum">The maximum value to clamp</param>
        /// <returns>The clamped value</returns>
        public static double Clamp(double value, double minimum, double maximum)
        {
            if (value > maximum)
                return maximum;
            if (value < minimum)
                return minimum;
            return value;
        }

        /// <summary>
        /// Clamps a Vector3's values between given minimum and maximum values
        /// </summary>
        /// <param name="vector">The vector to clamp</param>
        /// <param name="min">The minimum value to clamp</param>
        /// <param name="max">The maxiumum value to clamp</param>
        /// <returns>The clamped Vector3</returns>
        public static Vector3 Clamp(Vector3 vector, Vector3 min, Vector3 max)
        {
            Vector3 clampedVector;

            // Each axis is clamped independently against its own bounds.
            clampedVector.X = Clamp(vector.X, min.X, max.X);
            clampedVector.Y = Clamp(vector.Y, min.Y, max.Y);
            clampedVector.Z = Clamp(vector.Z, min.Z, max.Z);

            return clampedVector;
        }

        /// <summary>
        /// Make all the values in a Vector3 positive
        /// </summary>
        /// <param name="vector">The vector to make positive</param>
        /// <returns>The positive value returned</returns>
        public static Vector3 Abs(Vector3 vector)
        {
            Vector3 absVector;
            absVector.X = System.Math.Abs(vector.X);
            absVector.Y = System.Math.Abs(vector.Y);
            absVector.Z = System.Math.Abs(vector.Z);
            return absVector;
        }

        /// <summary>
        /// Gets the angle between vector points 0, 1 and vector, assuming vector starts at origin
        /// </summary>
        /// <param name="vector">The vector specifying the angle</param>
        /// <returns>The angle between the vectors</returns>
        /// <remarks>Assumes the position of vector starts at (0, 0)</remarks>
        public static float VectorAngle(Vector2 vector)
        {
            // Measured from +X. Both (0,1) and (0,-1) give π/2, because the angle is unsigned.
            return VectorAngle(new Vector2(1, 0), vector);
        }

        /// <summary>
        /// Gets the angle between the two vectors 
        /// </summary>
        /// <param name="angleFrom">The vector base angles calculate from</param>
        /// <param name="vector">The vector used in the calculation</param>
        /// <returns></returns>
        /// <remarks>Assumes both vectors start at origin (0, 0)</remarks>
        public static float VectorAngle(Vector2 angleFrom, Vector2 vector)
        {
            // Both vectors are normalized first, since Acos of the dot product is the angle only
            // for unit-length vectors.
            float dot = Vector2.Dot(Vector2.Normalize(vector), Vector2.Normalize(angleFrom));
            return (float)System.Math.Acos(dot);
        }

        /// <summary>
        /// Multiplies two vectors coresponding values together
        /// </summary>
        /// <param name="a">First vector</param>
        /// <param name="b">Second vector</param>
        /// <returns>A vector containing the multiplied values</returns>
        public static Vector3 MultiplyVector3(Vector3 a, Vector3 b)
        {
            return new Vector3(a.X * b.X, a.Y * b.Y, a.Z * b.Z);
        }

        /// <summary>
        /// Divides two vectors coresponding values together
        /// </summary>
        /// <param name="a">First vector</param>
        /// <param name="b">Second vector</param>
        /// <returns>A vector containing the divided values</returns>
        public static Vector3 DivideVector3(Vector3 a, Vector3 b)
        {
            Vector3 value = new Vector3(0, 0, 0);
            // A zero divisor component leaves 0 in the result instead of infinity or NaN.
            if (b.X != 0)
                value.X = a.X / b.X;
            if (b.Y != 0)
                value.Y = a.Y / b.Y;
            if (b.Z != 0)
                value.Z = a.Z / b.Z;
            return value;
        }

        /// <summary>
        /// Returns if a vectors all values are within a set average stretch of another vectors values
        /// </summary>
        /// <param name="vector"></param>
        /// <param name="compare"></param>
        /// <param name="spread"></param>
        /// <returns></returns>
        public static bool WithinRange(Vector3 vector, Vector3 compare, float spread)
        {
            // Bounds are inclusive and checked per axis, so this is an axis-aligned box of
            // half-width spread, not a sphere. With compare at the origin and spread 1, (1,1,1) is
            // inside.
            if(vector.X < compare.X - spread || vector.X > compare.X + spread)
                return false;

            if (vector.Y < compare.Y - spread || vector.Y > compare.Y + spread)
                return false;

            if (vector.Z < compare.Z - spread || vector.Z > compare.Z + spread)
                return false;

            return true;
        }

        /// <summary>
        /// Get the minimum Vector2 from a collection
        /// </summary>
        /// <param name="collection">The collection of vectors</param>
        /// <returns>A vector with all the MIN values</returns>
        public static Vector2 Min(System.Collections.Generic.IEnumerable<Vector2> collection)
        {
            // Empty input returns (float.MaxValue, float.MaxValue). X and Y are chosen
            // independently, so the result need not be one of the inputs.
            Vector2 min = new Vector2(float.MaxValue, float.MaxValue);
            foreach (Vector2 vector in collection)
            {
                if (vector.X < min.X)
                    min.X = vector.X;
                if (vector.Y < min.Y)
                    min.Y = vector.Y;
            }
            return min;
        }

        /// <summary>
        /// Get the maximum Vector2 from a collection
        /// </summary>
        /// <param name="collection">The collection of vectors</param>
        /// <returns>A vector with all the MAX values</returns>
        public static Vector2 Max(System.Collections.Generic.IEnumerable<Vector2> collection)
        {
            // Empty input returns (float.MinValue, float.MinValue). Components are chosen
            // independently.
            Vector2 max = new Vector2(float.MinValue, float.MinValue);
            foreach (Vector2 vector in collection)
            {
                if (vector.X > max.X)
                    max.X = vector.X;
                if (vector.Y > max.Y)
                    max.Y = vector.Y;
            }
            return max;
        }

        /// <summary>
        /// Finds the min of the passed values
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static int Min(params int[] values)
        {
            // Unlike the float overload, an empty call reads values[0] and throws.
            if (values.Length == 1)
                return values[0];
            var currentMin = values[0];
            for(int i = 1; i < values.Length; i++)
            {
                if (values[i] < currentMin)
                    currentMin = values[i];
            }
            return currentMin;
        }

        /// <summary>
        /// Finds the max of the passed values
        /// </summary>
        /// <param name="values"></param>
        /// <returns></returns>
        public static int Max(params int[] values)
        {
            // An empty call reads values[0] and throws.
            if (values.Length == 1)
                return values[0];
            var currentMax = values[0];
            for (int i = 1; i < values.Length; i++)
            {
                if (values[i] > currentMax)
                    currentMax = values[i];
            }
            return currentMax;
        }

        /// <summary>
        /// Works out if passed string in a valid number (int or float)
        /// </summary>
        /// <param name="value">The string to check</param>
        /// <returns>Whether or not the String was numeric</returns>
        public static bool IsNumeric(string value)
        {
            // Only digits and at most one dot are accepted: "12.5" and "." pass, while "-1", "+1",
            // "1e5" and " 1" fail. Char.IsNumber also admits non-ASCII numeric characters, so a
            // passing string may still fail float.Parse.
            if (string.IsNullOrEmpty(value))
                return false;
            int dots = 0;
            foreach (char chara in value)
            {
                if (chara == '.')
                    dots++;
                // The dot is counted before this check, so a second dot ends the scan at once.
                if (dots > 1)
                    return false;
                if (!Char.IsNumber(chara) && chara != '.')
                    return false;
            }

            return true;
        }

        /// <summary>
        /// Creates a billboard matrix from an object position and a camera position.
        /// Ref: http://en.wikipedia.org/wiki/Rotation_matrix
        /// </summary>
        /// <param name="objectPosition">The position of the object to have a billboard matrix applied to</param>
        /// <param name="cameraPosition">The Position of the camera</param>
        /// <param name="cameraUpVector">The Up vector of the camera</param>
        /// <param name="cameraForwardVector">The forward vector of the camera</param>
        /// <returns></returns>
        public static Matrix CreateBillboard(Vector3 objectPosition, Vector3 cameraPosition, Vector3 cameraUpVector, Vector3 cameraForwardVector)
        {
            // (> -> operator, x -> cross product, . -> dot product)
            // 1. p -> = { px, py, pz }
            // 2. c -> = { cx, cy, cz }
            // 3. a -> = p -> - c ->
            // 4. if (a.LengthSquared() < float.Epsilon) 
            // 5.     a = -Camera.Direction
            // 6. else 
            // 7.     a = Vector3.Normalise(a)
            // 8. n' -> = Camera.Up
            // 9. r' -> = Vector3.Normalise(n' x a)
            // 10. u' -> = a : r'
            // 11. result ->m {
            // 12.     {rx, ry, rz, 0}
            // 13.     {ux, uy, uz, 0}
            // 14.     {ax, ay, az, 0}
            // 15.     {px, py, pz, 1}
            // 16. }
            Vector3 u = objectPosition - cameraPosition;
            // The squared length avoids a square root for the degenerate test, and the same value
            // then normalizes u.
            float lSq = Vector3.LengthSq(u);

            // This branch handles an object within 0.01 units of the camera (0.01² = 0.0001). The
            // offset there has no usable direction, so the negated camera forward vector takes its
            // place.
            if (lSq < 0.0001f)
                u = -cameraForwardVector;
            else
                u *= (float)(1 / System.Math.Sqrt(lSq));
            
            // cameraUpVector must not be parallel to u, or the cross product is zero and the basis
            // collapses.
            Vector3 leftVector = Vector3.Normalize(Vector3.Cross(cameraUpVector, u));
            // u and leftVector are unit length and perpendicular, so this cross product is already
            // unit length and needs no normalizing.
            Vector3 upVector = Vector3.Cross(u, leftVector);
            Matrix ret;

            // Rows 1 to 3 hold the object's axes and row 4 its position, so the result serves
            // directly as a world matrix.
            ret.M11 = leftVector.X; ret.M12 = leftVector.Y; ret.M13 = leftVector.Z; ret.M14 = 0.0f;
            ret.M21 = upVector.X; ret.M22 = upVector.Y; ret.M23 = upVector.Z; ret.M24 = 0.0f;
            ret.M31 = u.X; ret.M32 = u.Y; ret.M33 = u.Z; ret.M34 = 0.0f;
            ret.M41 = objectPosition.X; ret.M42 = objectPosition.Y; ret.M43 = objectPosition.Z; ret.M44 = 1.0f;

            return ret;
        }

        /// <summary>
        /// Convert Degrees to Radians
        /// </summary>
        /// <param name="degrees">The value to convert</param>
        /// <returns></returns>
        public static float ToRadians(float degrees)
        {
            // This is π / 180; 180 degrees gives 3.1415927.
            return degrees * 0.017453292f;
        }

        /// <summary>
        /// Convert Degrees to Radians
        /// </summary>
        /// <param name="degrees">The value to convert</param>
        /// <returns></returns>
        public static Vector3 ToRadians(Vector3 degrees)
        {
            return degrees * 0.017453292f;
        }

        /// <summary>
        /// Convert Radians to Degrees
        /// </summary>
        /// <param name="radians">The value to convert</param>
        /// <returns></returns>
        public static float ToDegrees(float radians)
        {
            // This is 180 / π; π gives 180.
            return radians * 57.295776f;
        }

        public static Vector3 ToDegrees(Vector3 radians)
        {
            return radians * 57.295776f;
        }

        /// <summary>
        /// Global Random Variable
        /// </summary>
        public static Random Random
        {
            get { return _random; }
        }

        /// <summary>
        /// Convert a pitch and yaw to a direction
        /// </summary>
        /// <param name="pitch">The pitch to convert</param>
        /// <param name="yaw">The yaw to convert</param>
        /// <returns></returns>
        public static Vector3 PitchYawToDirection(float pitch, float yaw)
        {
            // Pitch is negated so that a positive pitch tilts the result downward. That matches
            // DirectionToPitchYaw, which maps (0,-1,0) to +π/2. Pitch 0 with yaw 0 gives (0,0,1),
            // and yaw π/2 gives (1,0,0). The result is unit length.
            double cosP = System.Math.Cos((double)-pitch);
            double x = cosP * System.Math.Sin((double)yaw);
            double y = System.Math.Sin((double)-pitch);
            double z = cosP * System.Math.Cos((double)yaw);

            return new Vector3((float)x, (float)y, (float)z);
        }

        /// <summary>
        /// Converts a direction to a Pitch and Yaw
        /// Assumes 0, 0, 1 (backwards) as the 'forwards'
        /// </summary>
        /// <param name="direction">The vector direction this object is facing</param>
        /// <returns>A PitchYaw class containing the specified Pitch and Yaw</returns>
        public static PitchYaw DirectionToPitchYaw(Vector3 direction)
        {
            return DirectionToPitchYaw(direction, new Vector3(0, 0, 1));
        }

        /// <summary>
        /// Converts a direction to a Pitch and Yaw
        /// </summary>
        /// <param name="direction">The vector direction this object is facing</param>
        /// <param name="forwards">The vector direction specified to be the world forwards</param>
        /// <returns>A PitchYaw class containing the specified Pitch and Yaw</returns>
        public static PitchYaw DirectionToPitchYaw(Vector3 direction, Vector3 forwards)
        {
            // Terribly sorry for all the logic
            // it wasn't my fault. caused by gimbal lock
            // so many fuckin problems

            if (direction == new Vector3(0, -1, 0))
                return new PitchYaw(Mathematics.PIhf, 0);
            else if (direction == new Vector3(0, 1, 0))
                return new PitchYaw(-Mathematics.PIhf, 0);

            // Straight up and down are returned above because their horizontal projection is zero
            // and AngleBetween would divide by zero. Only exactly vertical vectors are caught
            // there, and any other direction must be non-zero.
            Vector3 yawForward = new Vector3(direction.X, 0.0f, direction.Z);

            // AngleBetween is unsigned, so the sign comes from direction.Y. Upward directions get
            // a negative pitch; downward ones get 2π plus the tilt.
            float pitch = -AngleBetween(direction, yawForward);
            if (direction.Y < 0)
                pitch = Mathematics.PI2f - pitch;

            // Yaw from AngleBetween lies in [0, π]. Reflecting it when X is negative extends the
            // range to [0, 2π). With forwards (0,0,1), (1,0,0) gives π/2 and (-1,0,0) gives 3π/2.
            float yaw = AngleBetween(yawForward, forwards);
            if (yawForward.X < 0)
                yaw = Mathematics.PI2f - yaw;

            return new PitchYaw(pitch, yaw);
        }

        /// <summary>
        /// Converts a rotations Euler rotation to a directional vector
        /// </summary>
        /// <param name="rotation">The Euler rotations</param>
        /// <returns></returns>
        public static Vector3 RotationToDirection(Vector3 rotation, Vector3 forwards)
        {
            // Rotation components map X to pitch, Y to yaw and Z to roll. Normalizing removes any
            // length carried in by forwards.
            Vector3 direction = Vector3.TransformCoordinate(forwards, Matrix.RotationYawPitchRoll(rotation.Y, rotation.X, rotation.Z));
            return Vector3.Normalize(direction);
        }


        /// <summary>
        /// Function takes value and returns the closest base 2 value.
        /// </summary>
        /// <param name="value">The value to get the base two of</param>
        /// <returns>The closest base to that value</returns>
        public static int ClosestBase2(float value)
        {
            // Rounding happens in log space, so the cut-off is by ratio: 5 gives 4 and 6 gives 8,
            // with the midpoint at 2^2.5 ≈ 5.66. Values below about 0.71 round to 0.5 or less,
            // which the int cast turns into 0. value must be positive for the logarithm to be
            // finite.
            double exponent = System.Math.Log(value, 2);
            double roundedExponent = System.Math.Round(exponent);
            return (int)System.Math.Pow(2, roundedExponent);
        }


        /// <summary>
        /// Get the angle from 0, 0 between two points
        /// </summary>
        /// <param name="a">The direction to measure the angle from</param>
        /// <param name="b">The point specifying the angle from 0, 0</param>
        /// <returns>The angle</returns>
        public static float AngleBetween(Vector2 a, Vector2 b)
        {
            // Dividing by both lengths makes the magnitudes irrelevant, but a zero-length vector
            // divides by zero.
            float al = a.Length(), bl = b.Length();
            float cosine = Microsoft.DirectX.Vector2.Dot(a, b) / (al * bl);
            // Rounding can push the cosine just above 1, which would make Acos return NaN, so that
            // case is treated as parallel. The result is unsigned and lies in [0, π].
            if (cosine >= 1.0)
                return 0.0f;
            return (float)System.Math.Acos(cosine);
        }

        /// <summary>
        /// Get the angle from 0, 0 between two points
        /// </summary>
        /// <param name="a">The direction to measure the angle</param>
        /// <param name="b">The point specifying the angle from 0, 0</param>
        /// <returns>The angle</returns>
        public static float AngleBetween(Vector3 a, Vector3 b)
        {
            // Same normalized cosine as the Vector2 overload, with the same zero-length
            // restriction and rounding guard.
            float al = a.Length(), bl = b.Length();
            float cosine = Vector3.Dot(a, b) / (al * bl);
            if (cosine >= 1.0)
                return 0.0f;
            return (float)System.Math.Acos(cosine);
        }

        /// <summary>
        /// Converts a rotation matrix into its Euler rotation (scale void)
        /// </summary>
        /// <param name="matrix">The 3x3 rotation matrix to convert</param>
        /// <returns>The Euler rotation</returns>
        public static Vector3 RotationMatrixToEuler(Matrix matrix)
        {
            //  clamp -matrix.M32 to the range [-1, 1]
            if (-matrix.M32 < -1.0f)
                        matrix.M32 = 1.0f;
            else if (-matrix.M32 > 1.0f)
                        matrix.M32 = -1.0f;

            // matrix is a struct copy, so the clamp above leaves the caller's matrix untouched.
            // Components follow the X pitch, Y yaw, Z roll layout that RotationToDirection passes
            // to Matrix.RotationYawPitchRoll.
            Vector3 ret;

            // Asin keeps X within [-π/2, π/2], and the other two angles come from Atan2 so they
            // cover the full circle.
            ret.X = (float)System.Math.Asin(-matrix.M32);

            // if the left range of cos(thetaX) is < than some fractional small epsilon
            // (as it tends to the gimbal lock situation).
            // if gimbal lock situation is met...
            // we can calculate value for Ry and Rz only
            // 1) assume thetaY to be zero
            // 2) calculate thetaZ to deside valuereference: MORI rotation parameters and OpenGL
            double epsilon = 0.001; //  ~0.05 degrees

            // cos X ≤ 0.001 means X is within about 0.057 degrees of ±90. M12, M22, M31 and M33
            // each carry a cos X factor, so there they are all near zero and Atan2 on them is
            // meaningless.
            double cosX = System.Math.Cos(ret.X);

            if (cosX > epsilon)
            {
                // expected normal situation
                ret.Z = (float)System.Math.Atan2(matrix.M12, matrix.M22);
                ret.Y = (float)System.Math.Atan2(matrix.M31, matrix.M33);
            }
            else
            { // if here, it's the Gimbal lock case
                // (Rx == +- 90 degrees)

                // assume Ry == 0
                ret.Z = (float)System.Math.Atan2(-matrix.M21, matrix.M11);
                // In this case yaw and roll act about one axis, so the whole combined turn is put
                // into Z and Y is fixed at 0.
                ret.Y = 0;
            }

            return ret;
        }

        /// <summary>
        /// Converts a quaternion into a Vector3 Euler rotation
        /// </summary>
        /// <param name="quaternion">The quaternion to convert</param>
        /// <returns>The specified Euler rotation</returns>
        public static Vector3 QuaternionToEuler(Quaternion quaternion)
        {
            float sqw = quaternion.W * quaternion.W;
            float sqx = quaternion.X * quaternion.X;
            float sqy = quaternion.Y * quaternion.Y;
            float sqz = quaternion.Z * quaternion.Z;
            float unit = sqx + sqy + sqz + sqw; // if normalised is one, otherwise is correction factor

            // test is half the sine of attitude, scaled by unit. It reaches ±0.5·unit when
            // pointing straight up or down, where heading and bank become one degree of freedom.
            float test = quaternion.X * quaternion.Y + quaternion.Z * quaternion.W;
            float heading, attitude, bank;
            // Within 0.001 of the pole (0.499 against 0.5), heading takes the whole turn and bank
            // is 0. This avoids an unstable Atan2 and an Asin argument past 1.
            if (test > 0.499f * unit)
            {
                heading = 2 * (float)System.Math.Atan2(quaternion.X, quaternion.W);
                attitude = Mathematics.PIhf;
                bank = 0;
            }
            else if (test < -0.499 * unit)
            {
                heading = -2 * (float)System.Math.Atan2(quaternion.X, quaternion.W);
                attitude = -Mathematics.PIhf;
                bank = 0;
            }
            else
            {
                heading = (float)System.Math.Atan2(2 * quaternion.Y * quaternion.W - 2 * quaternion.X * quaternion.Z, sqx - sqy - sqz + sqw);
                attitude = (float)System.Math.Asin(2 * test / unit);
                bank = (float)System.Math.Atan2(2 * quaternion.X * quaternion.W - 2 * quaternion.Y * quaternion.Z, -sqx + sqy - sqz + sqw);
            }

            // Output order is X = bank, Y = heading, Z = attitude.
            return new Vector3(bank, heading, attitude);
        }

        /// <summary>
        /// Converts a quaternion into an axis and angle
        /// </summary>
        /// <param name="quaternion">The quaternion to convert</param>
        /// <returns>The specified axis and angle</returns>
        public static AxisAngle QuaternionToAxisAngle(Quaternion quaternion)
        {
            // A W above 1 is normalized first so that Acos and the square root stay defined.
            if (quaternion.W > 1)
                quaternion.Normalize();
            // scale is sin(angle/2). The quaternion (0, 0, 0.7071, 0.7071) gives angle
            // 2·acos(0.7071) = π/2, scale 0.7071 and axis (0,0,1).
            double scale = System.Math.Sqrt(1 - quaternion.W * quaternion.W);
            float angle = 2 * (float)System.Math.Acos(quaternion.W);

            Vector3 axis;

            // Near a zero angle the axis is undefined. The raw, near-zero X, Y and Z are returned
            // instead of dividing by almost nothing.
            if (scale < 0.0001)
            {
                axis.X = quaternion.X;
                axis.Y = quaternion.Y;
                axis.Z = quaternion.Z;
            }
            else
            {
                float scaleF = (float)scale;
                axis.X = quaternion.X / scaleF;
                axis.Y = quaternion.Y / scaleF;
                axis.Z = quaternion.Z / scaleF;
            }
            return new AxisAngle(axis, angle);
        }

        /// <summary>
        /// Get a rotation matrix specifying the directional vector
        /// </summary>
        /// <param name="objectSpaceForward">The object space vector - which should be the vector direction</param>
        /// <param name="lookDirection">A direction to look at</param>
        /// <returns>A matrix specifying the new look rotation</returns>
        public static Matrix DirectionToRotationMatrix(Vector3 objectSpaceForward, Vector3 lookDirection)
        {
            // Parallel or opposite vectors give a zero cross product, which leaves no usable
            // rotation axis.
            Vector3 rotationAxis = Vector3.Cross(objectSpaceForward, lookDirection);
            // Both vectors must be non-zero. The angle lies in [0, π]; the turn direction comes
            // from the cross product's order.
            float rotationAngle = AngleBetween(lookDirection, objectSpaceForward);

            return Matrix.RotationAxis(rotationAxis, rotationAngle);
        }

        /// <summary>
        /// Get the Scale Vector3 component from the matrix
        /// </summary>
        /// <param name="matrix">The matrix to decompose to scale</param>
        /// <returns>A Vector3 containing the scale</returns>
        public static Vector3 DecomposeToScale(Matrix matrix)
        {
            // Each scale is the length of one basis row, so Matrix.Scaling(2,3,4) gives (2,3,4).
            // Lengths are never negative, so a mirrored axis comes back positive.
            return new Vector3((float)System.Math.Sqrt((matrix.M11 * matrix.M11) + (matrix.M12 * matrix.M12) + (matrix.M13 * matrix.M13)),
                (float)System.Math.Sqrt((matrix.M21 * matrix.M21) + (matrix.M22 * matrix.M22) + (matrix.M23 * matrix.M23)),
                (float)System.Math.Sqrt((matrix.M31 * matrix.M31) + (matrix.M32 * matrix.M32) + (matrix.M33 * matrix.M33)));
        }

        /// <summary>
        /// Get the Scale Matrix component from the matrix
        /// </summary>
        /// <param name="matrix">The matrix to decompose to scale</param>
        /// <returns>A Matrix containing the scale</returns>
        public static Matrix DecomposeToScaleMatrix(Matrix matrix)
        {
            Matrix scale = Matrix.Identity;
            // Same row lengths as DecomposeToScale, placed on the diagonal of an identity matrix.
            scale.M11 = (float)System.Math.Sqrt((matrix.M11 * matrix.M11) + (matrix.M12 * matrix.M12) + (matrix.M13 * matrix.M13));
            scale.M22 = (float)System.Math.Sqrt((matrix.M21 * matrix.M21) + (matrix.M22 * matrix.M22) + (matrix.M23 * matrix.M23));
            scale.M33 = (float)System.Math.Sqrt((matrix.M31 * matrix.M31) + (matrix.M32 * matrix.M32) + (matrix.M33 * matrix.M33));
            return scale;
        }

        /// <summary>
        /// Get the Rotation Vector3 component from the matrix
        /// </summary>
        /// <param name="matrix">The matrix to decompose to rotation</param>
        /// <returns>A Vector3 containing the rotation</returns>
        public static Vector3 DecomposeToRotation(Matrix matrix)
        {
            Matrix rotation = DecomposeToRotationMatrix(matrix);
            // Scale is divided out first because RotationMatrixToEuler reads raw entries as sines
            // and cosines.
            return RotationMatrixToEuler(rotation);
        }

        /// <summary>
        /// Get the Rotation Matrix component from the matrix
        /// </summary>
        /// <param name="matrix">The matrix to decompose to rotation</param>
        /// <returns>A Matrix containing the rotation</returns>
        public static Matrix DecomposeToRotationMatrix(Matrix matrix)
        {
            // Each basis row is divided by its own length. That leaves unit rows when the input
            // holds only rotation, scale and translation.
            Vector3 scale = DecomposeToScale(matrix);
            Matrix rotation = matrix;

            // A zero-length row stays zero rather than dividing by zero.
            if (scale.X == 0)
                rotation.M11 = rotation.M12 = rotation.M13 = 0;
            else
            {
                rotation.M11 = rotation.M11 / scale.X;
                rotation.M12 = rotation.M12 / scale.X;
                rotation.M13 = rotation.M13 / scale.X;
            }
            // Column 4 and row 4 are reset, so translation and any projection terms are dropped.
            rotation.M14 = 0;

            if (scale.Y == 0)
                rotation.M21 = rotation.M22 = rotation.M23 = 0;
            else
            {
                rotation.M21 = rotation.M21 / scale.Y;
                rotation.M22 = rotation.M22 / scale.Y;
                rotation.M23 = rotation.M23 / scale.Y;
            }
            rotation.M24 = 0;
            
            if (scale.Z == 0)
                rotation.M31 = rotation.M32 = rotation.M33 = 0;
            else
            {
                rotation.M31 = rotation.M31 / scale.Z;
                rotation.M32 = rotation.M32 / scale.Z;
                rotation.M33 = rotation.M33 / scale.Z;
            }
            rotation.M34 = 0;

            rotation.M41 = 0;
            rotation.M42 = 0;
            rotation.M43 = 0;
            rotation.M44 = 1;

            return rotation;
        }

        /// <summary>
        /// Get the Translation component from the matrix
        /// </summary>
        /// <param name="matrix">The matrix to decompose to translation</param>
        /// <returns>A Vector3 containing the translation</returns>
        public static Vector3 DecomposeToPosition(Matrix matrix)
        {
            // Row 4 holds the translation in this layout.
            return new Vector3(
                matrix.M41,
                matrix.M42,
                matrix.M43);
        }

        /// <summary>
        /// Get the position
        /// </summary>
        /// <param name="matrix">The matrix to decompose to position</param>
        /// <returns>A matrix containing the Position</returns>
        public static Matrix DecomposeToPositionMatrix(Matrix matrix)
        {
            Matrix translation = Matrix.Identity;
            translation.M41 = matrix.M41;
            translation.M42 = matrix.M42;
            translation.M43 = matrix.M43;
            return translation;
        }

        /// <summary>
        /// Get the Axis and Angle specified in a Rotation Matrix
        /// Credits: http://www.euclideanspace.com/maths/geometry/rotations/conversions/matrixToAngle/index.htm
        /// </summary>
        /// <param name="matrix">The matrix</param>
        /// <returns>The axis, angle</returns>
        public static AxisAngle RotationMatrixToAxisAngle(Matrix matrix, Vector3 forwards)
        {
            // Every index below refers to the transposed matrix.
            matrix = Matrix.TransposeMatrix(matrix);
            
            //angle = 0 -> "matrix M is identity" warning message safety mesaures
            const double epsilon = 0.01; // margin to allow for rounding errors
            // A matrix symmetric within 0.01 means the angle is 0 or 180 degrees, where the
            // off-diagonal formula below has nothing to divide by.
            if ((Math.Abs(matrix.M12 - matrix.M21) < epsilon)
              && (Math.Abs(matrix.M13 - matrix.M31) < epsilon)
              && (Math.Abs(matrix.M23 - matrix.M32) < epsilon))
            {
                // Close to identity (looser 0.1 tolerance) the angle is 0 and any axis is valid,
                // so forwards stands in. This is the only place forwards is used.
                if ((Math.Abs(matrix.M12 + matrix.M21) < 0.1)
                    && (Math.Abs(matrix.M13 + matrix.M31) < 0.1)
                    && (Math.Abs(matrix.M23 + matrix.M32) < 0.1)
                    && (Math.Abs(matrix.M11 + matrix.M22 + matrix.M33 - 3) < 0.1))
                    return new AxisAngle(forwards, 0);

                double angle = Math.PI;
                // At 180 degrees each diagonal entry is 2·a² - 1 for its axis component a, so a =
                // sqrt((M + 1) / 2). Rounding can make the argument negative, and that case is
                // clamped to 0.
                double xx = (matrix.M11 + 1) / 2;
                if (xx > 0)
                    xx = Math.Sqrt(xx);
                else
                    xx = 0;

                double yy = (matrix.M22 + 1) / 2;
                if (yy > 0)
                    yy = Math.Sqrt(yy);
                else
                    yy = 0;

                double zz = (matrix.M33 + 1) / 2;
                if (zz > 0)
                    zz = Math.Sqrt(zz);
                else
                    zz = 0;

                // These flags pick which component keeps its sign; the others take their signs
                // from the off-diagonal entries. The axis and its negation describe the same
                // 180-degree turn.
                bool xIsZero = Math.Abs(xx) < epsilon;
                bool yIsZero = Math.Abs(yy) < epsilon;
                bool zIsZero = Math.Abs(zz) < epsilon;
                bool xypos = matrix.M12 > 0;
                bool xzpos = matrix.M13 > 0;
                bool yzpos = matrix.M23 > 0;

                if (xIsZero && !yIsZero && !zIsZero)
                {
                    if (!yzpos)
                        yy = -yy;
                }
                else if (yIsZero && !zIsZero)
                {
                    if (!xzpos)
                        zz = -zz;
                }
                else if (zIsZero && !xypos)
                {
                    xx = -xx;
                }
                else if (!xIsZero && !yIsZero && !zIsZero)
                {
                    if (!xypos)
                        yy = -yy;
                    if (!xzpos)
                        zz = -zz;
                }

                return new AxisAngle(new Vector3((float)xx, (float)yy, (float)zz), (float)angle);
            }
            else
            {
                // as we have reached here there are no singularities so we can handle normally
                double s = Math.Sqrt((matrix.M32 - matrix.M23) * (matrix.M32 - matrix.M23)
                    + (matrix.M13 - matrix.M31) * (matrix.M13 - matrix.M31)
                    + (matrix.M21 - matrix.M12) * (matrix.M21 - matrix.M12)); // used to normalise
                // s is 2·sin(angle), the length of the antisymmetric part. Below 0.001 it is
                // replaced by 1 so the divisions stay finite.
                if (System.Math.Abs(s) < 0.001)
                    s = 1;
                // now s can't be zero since we ruled that case out

                double angle = Math.Acos((matrix.M11 + matrix.M22 + matrix.M33 - 1) / 2);
                // A 90-degree turn about Z has trace 1, so angle = acos(0) = π/2 and the axis is
                // (0,0,±1).
                double x = (matrix.M32 - matrix.M23) / s;
                double y = (matrix.M13 - matrix.M31) / s;
                double z = (matrix.M21 - matrix.M12) / s;

                return new AxisAngle(new Vector3((float)x, (float)y, (float)z), (float)angle);
            }


            
        }

        /// <summary>
        /// Get the quaternion specified in a Rotation Matrix
        /// </summary>
        /// <param name="matrix">The matrix</param>
        /// <returns>The Quaternion</returns>
        public static Quaternion RotationMatrixToQuaternion(Matrix matrix)
        {
            Quaternion ret;

            // Each magnitude comes from the diagonal, and Max(0, …) stops rounding from producing
            // a negative square-root argument. The identity matrix yields (0,0,0,1).
            float w = (float)System.Math.Sqrt((double)System.Math.Max(0, 1 + matrix.M11 + matrix.M22 + matrix.M33)) / 2;
            float x = (float)System.Math.Sqrt((double)System.Math.Max(0, 1 + matrix.M11 - matrix.M22 - matrix.M33)) / 2;
            float y = (float)System.Math.Sqrt((double)System.Math.Max(0, 1 - matrix.M11 + matrix.M22 - matrix.M33)) / 2;
            float z = (float)System.Math.Sqrt((double)System.Math.Max(0, 1 - matrix.M11 - matrix.M22 + matrix.M33)) / 2;

            ret = new Quaternion(x, y, z, w);
            // W is never negative. The signs of X, Y and Z come from the off-diagonal differences.
            ret.X = CopySign(ret.X, matrix.M23 - matrix.M32);
            ret.Y = CopySign(ret.Y, matrix.M31 - matrix.M13);
            ret.Z = CopySign(ret.Z, matrix.M12 - matrix.M21);
            return ret;
        }

        public static Vector3 DirectionFromViewMatrix(Matrix viewMatrix)
        {
            // In the DirectX view-matrix layout, the third column holds the camera's forward (Z)
            // axis in world space.
            return Vector3.Normalize(new Vector3(viewMatrix.M13, viewMatrix.M23, viewMatrix.M33));
        }

        /// <summary>
        /// Get a uniform random directional vector
        /// </summary>
        /// <returns></returns>
        public static Vector3 RandomDirection()
        {
            // Each component is drawn in [-1, 1), then the vector is normalized to unit length.
            return Vector3.Normalize(new Vector3(
                (RandomFloat() * 2) - 1,
                (RandomFloat() * 2) - 1,
                (RandomFloat() * 2) - 1));
        }
        /// <summary>
        /// This is a barycentric test: u and v are P's coordinates along AC and AB. The
        /// inequalities are strict, so points on an edge or vertex return false.
        /// </summary>
        public static bool IsPointInTriangle(Vector2 A, Vector2 B, Vector2 C, Vector2 P)
        {
            var v0 = C - A;
            var v1 = B - A;
            var v2 = P - A;

            float dot00 = Vector2.Dot(v0, v0);
            float dot01 = Vector2.Dot(v0, v1);
            float dot02 = Vector2.Dot(v0, v2);
            float dot11 = Vector2.Dot(v1, v1);
            float dot12 = Vector2.Dot(v1, v2);

            // A zero-area triangle makes this 1/0. The infinities or NaNs that follow fail at
            // least one comparison, so the result is false.
            float inverseDenominator = 1 / (dot00 * dot11 - dot01 * dot01);
            float u = (dot11 * dot02 - dot01 * dot12) * inverseDenominator;
            float v = (dot00 * dot12 - dot01 * dot02) * inverseDenominator;

            return (u > 0) && (v > 0) && (u + v < 1);
        }
        /// <summary>
        /// Gets what side of a plane a point is on
        /// </summary>
        /// <param name="plane">The plane to check</param>
        /// <param name="point">The point</param>
        /// <returns>Either front, on or behind</returns>
        public static SideOfPlane GetSideOfPlane(Plane plane, Vector3 point)
        {
            // This is A·x + B·y + C·z + D, the signed distance times the normal's length.
            var face = Plane.DotNormal(plane, point) + plane.D;

            // This is an exact zero test with no tolerance, so points computed to lie on the plane
            // usually report Front or Behind.
            if (face > 0.0f)
                return SideOfPlane.Front;
            else if (face < 0.0f)
                return SideOfPlane.Behind;
            return SideOfPlane.On;
        }

        public static Matrix CreateProjectionTextureTransform(Matrix world, Matrix view, Matrix projection)
        {
            // In row-vector order: world, then view, then projection, then the bias into texture
            // space.
            return world * view * projection * ProjectionTextureMatrix;
        }

        /// <summary>
        /// Gets the normal of a triangle
        /// </summary>
        /// <param name="v1">Vertex 1 of the triangle</param>
        /// <param name="v2">Vertex 2 of the triangle</param>
        /// <param name="v3">Vertex 3 of the triangle</param>
        /// <returns></returns>
        public static Vector3 ComputeTriangleNormal(Vector3 v1, Vector3 v2, Vector3 v3)
        {
            // Winding sets the normal's direction, so swapping v2 and v3 flips it. Collinear
            // vertices give a zero cross product.
            var u = v2 - v1;
            var v = v3 - v1;
            return Vector3.Normalize(Vector3.Cross(u, v));
        }

        public static bool IsRotationMatrix(Matrix matrix)
        {
            // Both tests use exact equality with no tolerance.
            return(matrix.Determinant == 1) &&
                Matrix.TransposeMatrix(matrix) * matrix == Matrix.Identity;
        }

        /// <summary>
        /// Gets the intersection Vector3 between three Planes
        /// </summary>
        /// <param name="A">First plane</param>
        /// <param name="B">Second plane</param>
        /// <param name="C">Third plane</param>
        /// <returns></returns>
        public static Vector3 PlaneIntersection(Plane A, Plane B, Plane C)
        {
            Vector3 normalA = Mathematics.NormalFromPlane(A);
            Vector3 normalB = Mathematics.NormalFromPlane(B);
            Vector3 normalC = Mathematics.NormalFromPlane(C);

            // This is the triple product of the normals. It is zero when any two normals are
            // parallel, and then there is no single point.
            float denom = Vector3.Dot(normalA, Vector3.Cross(normalB, normalC));
            // The no-point case returns the origin, which cannot be told apart from a genuine hit
            // at (0,0,0).
            if (denom == 0)
                return new Vector3(0, 0, 0);

            Vector3 a1, a2, a3;

            a1 = A.D * (Vector3.Cross(normalB, normalC));
            a2 = B.D * (Vector3.Cross(normalC, normalA));
            a3 = C.D * (Vector3.Cross(normalA, normalB));
            // Example: planes x = 1, y = 2, z = 3, stored as (1,0,0,-1), (0,1,0,-2) and
            // (0,0,1,-3). denom is 1 and the result is (1,2,3).
            return (-a1 - a2 - a3) * (1 / denom);
        }

        /// <summary>
        /// Gets the Normal Vector Component
        /// </summary>
        /// <param name="plane">The plane to detect the normal</param>
        /// <returns>The normal</returns>
        public static Vector3 NormalFromPlane(Plane plane)
        {
            return new Vector3(plane.A, plane.B, plane.C);
        }

        /// <summary>
        /// Multiply a quaternion by a scalar value
        /// </summary>
        /// <param name="q">The quaternion to multiply</param>
        /// <param name="multiply">The multiply amount</param>
        /// <returns>The multiplied quaternion</returns>
        public static Quaternion MultiplyQuaternion(Quaternion q, float multiply)
        {
            // All four components are scaled, so the result is no longer unit length unless
            // multiply is ±1.
            return new Quaternion(q.X * multiply, q.Y * multiply, q.Z * multiply, q.W * multiply);
        }

        /// <summary>
        /// Random method
        /// </summary>
        /// <returns></returns>
        public static float RandomFloat()
        {
            // Returns a value in [0, 1), drawn from the one shared Random instance.
            return (float)Random.NextDouble();
        }

        /// <summary>
        /// Returns random float
        /// </summary>
        /// <param name="max">Max value</param>
        /// <returns>Random Float value between 0 and Max value</returns>
        public static float RandomFloat(float max)
        {
            // Returns a value in [0, max); a negative max gives (max, 0].
            return (float)Random.NextDouble() * max;
        }

        public static float RandomFloat(float min, float max)
        {
            // Returns a value in [min, max) when min < max.
            return min + RandomFloat() * (max - min);
        }

        /// <summary>
        /// Copys the sign of a float (+/-) between two values
        /// </summary>
        /// <param name="value">The value to copy to</param>
        /// <param name="sign">The sign to copy from</param>
        /// <returns></returns>
        public static float CopySign(float value, float sign)
        {
            // A sign of exactly 0 counts as positive. CopySign(3, -0.5) gives -3, and CopySign(-3,
            // 2) gives 3.
            if (sign < 0)
            {
                if (value < 0)
                    return value;
                return value * -1;
            }
            else
            {
                if (value < 0)
                    return value * -1;
                return value;
            }
        }

        /// <summary>
        /// The projection texture matrix is useful for projection textures. Can be used in the shaders to add in a texture.
        /// </summary>
        public static Matrix ProjectionTextureMatrix
        {
            get { return _projectionTextureMatrix; }
        }
        /// <summary>
        /// Maps clip-space x and y from [-1, 1] to [0, 1] with y flipped: x = -1 gives 0, and y = 1
        /// gives 0 (the top row). z in [0, 1] maps to [0.5, 1]. The translation sits in row 4 and
        /// is multiplied by w, so the mapping still holds after the divide by w.
        /// </summary>
        private static Matrix _projectionTextureMatrix = Matrix.Scaling(0.5f, -0.5f, 0.5f) * Matrix.Translation(0.5f, 0.5f, 0.5f);
    }
}
