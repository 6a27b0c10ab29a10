/*
 * Gathers static helpers: clamping, random numbers drawn from one shared Random, reflection-based
 * property copying, and vector and orientation maths built on Irrlicht matrices and quaternions.
 * The normal-distribution generator keeps a spare sample in static fields, so consecutive calls
 * share state.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using IrrlichtNETCP;

namespace PririTo
{
    public class FCHelper
    {
        private static Random _random = new Random();

        private static double _cache = 0;
        private static bool _cached = false;

        /// <summary>
        /// Applies max first, then min, so when min exceeds max the result is min: Clamp(5, 3, 1)
        /// becomes 1, then 3.
        /// </summary>
        public static float Clamp(float value, float min, float max)
        {
            value = (value > max) ? max : value;
            value = (value < min) ? min : value;
            return value;
        }

        public static float GetRandom()
        {
            // Returns [0.0f, 1.0f].
            double f = (double)_random.Next();
            // Random.Next never returns Int32.MaxValue, so the double quotient is below 1, though
            // the float cast can round values very near 1 up to 1.0f.
            f /= (double)(Int32.MaxValue);

            return (float)f;
        }

        public static float GetNormalRandom(float mean, float stdDev)
        {
            // "Marsaglia polar method" for converting to gaussian distribution.
            // From MSDN reference for System.Random.
            if (_cached)
            {
                // The cached value is a standard normal, so it is scaled by this call's mean and
                // stdDev, not the producing call's.
                _cached = false;
                return (float)_cache * stdDev + mean;
            }

            double u1, u2, S;
            // Draws points in [-1, 1) by [-1, 1) until one lands strictly inside the unit circle,
            // so S ends below 1.
            do
            {
                u1 = 2.0 * _random.NextDouble() - 1.0;
                u2 = 2.0 * _random.NextDouble() - 1.0;
                S = u1 * u1 + u2 * u2;
            } while (S >= 1.0);

            // fac maps the accepted point to two independent standard normal samples: u1 * fac is
            // stored for the next call and u2 * fac is returned now.
            double fac = System.Math.Sqrt(-2.0 * System.Math.Log(S) / S);
            _cache = u1 * fac;
            _cached = true;

            return mean + stdDev * (float)(u2 * fac);
        }

        /// <summary>
        /// The random number generator which should be used for the game.
        /// </summary>
        public static Random Randomness
        {
            get { return _random; }
        }

        public static void PropertywiseClone<T>(T node1, T node2) where T : class
        {
            // This is a really crude method of cloning, but it seems to work fairly accurately.
            PropertywiseClone<T>(node1, node2, new List<string>()); // Call the overload.
        }

        public static void PropertywiseClone<T>(T node1, T node2, List<string> exclusionList) where T : class
        {
            // Properties come from the static type T, so a property declared only on a derived
            // runtime type of the arguments is not copied.
            Type nodeType = typeof(T);
            PropertyInfo[] properties = nodeType.GetProperties();

            foreach (PropertyInfo prop in properties)
            {
                if (prop.CanRead && prop.CanWrite && !exclusionList.Contains(prop.Name))
                {
                    object propertyValue = null;

                    // A getter that throws is treated like a null value, and null values are never
                    // written, so node2 keeps its own value for those properties.
                    try { propertyValue = prop.GetValue(node1, null); }
                    catch (Exception) { }

                    if (propertyValue != null)
                        prop.SetValue(node2, propertyValue, null);
                }
            }
        }

        public static Vector3D Unproject(Vector3D source, Rect viewport, CameraSceneNode camera, Matrix4 projection, Matrix4 view, Matrix4 world)
        {
            Vector3D newPos;
            newPos = new Vector3D();

            Matrix4 clip = world * view * projection;
            clip.MakeInverse();

            // Maps screen X into [-1, 1] across the viewport: with X = 0 and Width = 800, a source
            // X of 400 gives 400 / 800 * 2 - 1 = 0.
            newPos.X = (source.X - viewport.X) / (viewport.Width) * 2 - 1;
            newPos.Y = (source.Y - viewport.Y) / (viewport.Height) * 2 - 1;
            newPos.Z = (source.Z - camera.NearValue) / (camera.FarValue - camera.NearValue);

            // w comes from the normalized newPos components, before they are transformed.
            float w = newPos.X * clip.GetM(0, 3) + newPos.Y * clip.GetM(1, 3) + newPos.Z * clip.GetM(2, 3) + clip.GetM(3, 3);

            newPos = clip.TransformVect(ref newPos);

            // float.Epsilon is the smallest positive float, so only a w of exactly 1 skips the
            // perspective divide.
            if (!WithinEpsilon(w, 1.0f))
                newPos = newPos / w;

            return newPos;
        }

        private static bool WithinEpsilon(float a, float b)
        {
            float difference = a - b;
            return ((-float.Epsilon <= difference) && (difference <= float.Epsilon));
        }

        /// <summary>
        /// Zeroes X, normalizes, rotates about the Y axis by the angle between the vector and
        /// front, and returns Euler angles in degrees with 90 added to Z.
        /// </summary>
        public static Vector3D OrientToVector(Vector3D vector, Vector3D front, Vector3D right)
        {
            vector.X = 0;

            Vector3D v1 = vector.Normalize();

            Quaternion quat = new Quaternion();
            Vector3D axis = new Vector3D(0.0f, (v1.Y > 0) ? -1.0f : 1.0f, 0.0f);

            float dot = v1.DotProduct(front);
            float angle = (float)System.Math.Acos(dot);

            // Acos only gives angles in [0, pi], so the side of right the vector lies on supplies
            // the sign.
            if (right.DotProduct(v1) > 0)
                angle = -(angle);

            float sinHalfAngle = (float)System.Math.Sin(angle / 2.0f);

            quat.X = axis.X * sinHalfAngle;
            quat.Y = axis.Y * sinHalfAngle;
            quat.Z = axis.Z * sinHalfAngle;
            quat.W = (float)System.Math.Cos(angle / 2.0f);

            Vector3D eulerRot;
            quat.toEuler(out eulerRot);

            Vector3D converter = new Vector3D((180 / (float)System.Math.PI),
                (180 / (float)System.Math.PI), (180 / (float)System.Math.PI));
            eulerRot *= converter;

            return new Vector3D(eulerRot.X, eulerRot.Y, eulerRot.Z + 90);
        }

        /// <summary>
        /// Rotates orig about dir x orig by the angle between them via inverse * orig * rotation,
        /// returning the result's Euler angles.
        /// </summary>
        public static Vector3D Orient(Vector3D dir, Vector3D orig)
        {
            dir.Normalize();
            orig.Normalize();
            float angle = (float)System.Math.Acos(dir.DotProduct(orig));
            Vector3D axis = dir.CrossProduct(orig);

            axis.Normalize();

            Quaternion originalQuat = new Quaternion(orig.X, orig.Y, orig.Z, 0f);
            Quaternion rotQuat = new Quaternion(
                (float)(axis.X * System.Math.Sin(angle / 2.0)),
                (float)(axis.Y * System.Math.Sin(angle / 2.0)),
                (float)(axis.Z * System.Math.Sin(angle / 2.0)),
                (float)System.Math.Cos(angle / 2.0));
            Quaternion invQuat = new Quaternion(rotQuat);
            invQuat.makeInverse();

            Quaternion modQuat = (invQuat * originalQuat) * rotQuat;

            Vector3D result;

            modQuat.toEuler(out result);

            return result;
        }

        /// <summary>
        /// Returns X and Z rotations in degrees: (0, 1, 0) gives (0, 0, 0), and for (1, 0, 0) yRot
        /// is acos(0) = 90, negated because X is positive, giving (0, 0, -90).
        /// </summary>
        private static Vector3D AimToY(Vector3D vec)
        {
            float xyMag;
            float yRot;    // Angle around the Y axis
            float xzRot;   // Angle around the X axis

            vec.Normalize(); // Normalize the vector.

            xyMag = (float)System.Math.Sqrt(vec.X * vec.X + vec.Y * vec.Y);

            if (xyMag == 0.0f)
            {
                if (vec.X > 0)
                    yRot = 90;
                else
                    yRot = -90;
            }
            else
                yRot = (180 / (float)System.Math.PI) * (float)System.Math.Acos(vec.Y / xyMag);

            xzRot = (180 / (float)System.Math.PI) * (float)System.Math.Acos(xyMag / vec.Length);

            xzRot = (vec.Z > 0) ? xzRot : -xzRot;

            if (vec.X > 0)
                yRot = -yRot;

            return new Vector3D(xzRot, 0, yRot);
        }
    }

    /// <summary>
    /// Single-precision maths constants, which net48's System lacks.
    /// </summary>
    public static class MathF
    {
        public const float PI = (float)Math.PI;
    }
}
