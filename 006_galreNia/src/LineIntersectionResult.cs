using Microsoft.DirectX;

namespace galreNia
{
    /// <summary>
    /// A result of an intersection between a line (ray) and a plane
    /// </summary>
    public struct LineIntersectionResult
    {
        /// <summary>
        /// Local intersection boolean
        /// </summary>
        private bool _intersection;

        /// <summary>
        /// Local position
        /// </summary>
        private Vector3 _point;

        /// <summary>
        /// Local distance
        /// </summary>
        private float _distance;

        /// <summary>
        /// Constructor containing the result
        /// </summary>
        /// <param name="intersection"></param>
        /// <param name="point"></param>
        /// <param name="distance"></param>
        public LineIntersectionResult(bool intersection, Vector3 point, float distance)
        {
            // When Intersection is false, Point is the zero vector and Distance is 0, so check
            // Intersection first. Distance is in multiples of the ray direction's length and may
            // be negative.
            _intersection = intersection;
            _point = point;
            _distance = distance;
        }

        /// <summary>
        /// Gets or sets the local Intersection variable
        /// </summary>
        public bool Intersection
        {
            get { return _intersection; }
            set { _intersection = value; }
        }

        /// <summary>
        /// Gets or sets the local Point
        /// </summary>
        public Vector3 Point
        {
            get { return _point; }
            set { _point = value; }
        }

        /// <summary>
        /// Gets or sets the local Distance variable
        /// </summary>
        public float Distance
        {
            get { return _distance; }
            set { _distance = value; }
        }
    }
}
