/*
 * Scores dart hits on a board mesh by projecting each hit onto the Y-Z plane and ignoring X. The
 * constructor takes the board centre and radius from the mesh's transformed bounding box. Scoring
 * uses the distance from that centre to pick a ring. It uses the angle, through
 * GetAngleWithUpVector and DartPointRanges, to pick the segment value. IsTriple and IsDouble
 * repeat the ring bounds used in GetScoreAtPoint, so all three must change together.
 */
using IrrlichtNETCP;
using SkypeGame.Games;
using System;
namespace Darts.Games
{
    public class Dartboard : GameObject
    {
        private Vector3D _center;
        private float _radius;
        public Dartboard(AnimatedMeshSceneNode node, Game game) : base(node, game)
        {
            // Y and Z come from the box middle; X is replaced by the box's largest X.
            _center = node.TransformedBoundingBox.Center;
            _center.X = node.TransformedBoundingBox.MaxEdge.X;
            // Half the box's Y extent divided by 1.05, e.g. Y from -1.05 to 1.05 gives radius 1.0.
            _radius = (_center.Y - node.TransformedBoundingBox.MinEdge.Y) / 1.05f;

        }

        public int GetScoreAtPoint(Vector3D point)
        {
            Vector2D hit = new Vector2D(point.Y, point.Z);
            Vector2D dist = hit - new Vector2D(_center.Y, _center.Z);
            // The angle is computed before the ring checks, so the bull rings compute it but
            // ignore it.
            float angle = GetAngleWithUpVector(dist);
            Console.WriteLine("Angle: " + angle);

            int pointValue = DartPointRanges.GetPointValueFromAngle(angle);

            // Rings are checked from the centre outward and the first match wins; e.g. with radius
            // 1, distance 0.6 in the 20 segment falls in the triple band and scores 60.
            if (dist.Length < 0.0374 * _radius)
            {
                return 50;
            }
            if (dist.Length < 0.0935 * _radius)
            {
                return 25;
            }
            if (dist.Length > 0.5729 * _radius && dist.Length < 0.6294 * _radius)
            {
                return 3 * pointValue;
            }
            if (dist.Length > 0.9435 * _radius && dist.Length <= _radius)
            {
                return 2 * pointValue;
            }

            // Beyond the radius scores 0; the double band includes the radius itself.
            if (dist.Length > _radius)
            {
                return 0;
            }

            // The plain segment value covers everything else on the board, including the span from
            // 0.0935 to the triple band.
            return pointValue;
        }

        public bool IsTriple(Vector3D point)
        {
            Vector2D hit = new Vector2D(point.Y, point.Z);
            Vector2D dist = hit - new Vector2D(_center.Y, _center.Z);

            if (dist.Length > 0.5729 * _radius && dist.Length < 0.6294 * _radius)
            {
                return true;
            }
            return false;
        }

        public bool IsDouble(Vector3D point)
        {
            Vector2D hit = new Vector2D(point.Y, point.Z);
            Vector2D dist = hit - new Vector2D(_center.Y, _center.Z);

            // The inner bull counts as a double here, alongside the outer band up to and including
            // the radius.
            if (dist.Length < 0.0374 * _radius)
            {
                return true;
            }
            if (dist.Length > 0.9435 * _radius && dist.Length <= _radius)
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Angle from (0,1) turning toward +X, in [0, 2π]: (1,0) gives π/2, (0,-1) gives π, (-1,0)
        /// gives 3π/2. Acos alone covers only 0 to π, so a negative X is reflected and offset by π.
        /// </summary>
        public static float GetAngleWithUpVector(Vector2D v)
        {
            Vector2D upVector = new Vector2D(0, 1);
            v.Normalize();
            float theta;
            float dp = v.DotProduct(upVector);
            if ((v.X >= 0))
            {
                theta = (float)System.Math.Acos(dp);
            }
            else
            {
                theta = (float)System.Math.PI + (float)System.Math.Acos(-1.0f * dp);
            }

            return theta;
        }

        public Vector3D Center
        {
            get { return _center; }
        }

        public float Radius
        {
            get { return _radius; }
        }
    }
}
