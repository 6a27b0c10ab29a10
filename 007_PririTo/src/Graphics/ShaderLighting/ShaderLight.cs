using IrrlichtNETCP;

namespace PririTo.Graphics.ShaderLighting
{
    /// <summary>
    /// Encapsulates components used in a shader-based lighting implementation.
    /// </summary>
    public class ShaderLight
    {
        /// <summary>
        /// Pairs an engine light node with a falloff mode for shaders that do their own lighting.
        /// </summary>
        LightSceneNode _light;
        Falloff _falloff;

        public enum Falloff
        {
            /// <summary>
            /// The numeric values are sent to the shader as the magnitude of the fourth component
            /// of ColorFalloffVisibility.
            /// </summary>
            InverseDistance = 10,
            InverseDistanceSquared = 20,
            Cosine = 30,    // Adds a cosine falloff to the inverse-squared falloff
                            // resulting in a quartic falloff.
        };

        public ShaderLight(LightSceneNode node, Falloff falloff)
        {
            _light = node;
            _falloff = falloff;
        }

        /// <summary>
        /// Returns an array of floats that represent the world position and radius of this light's radius,
        /// in that order.
        /// </summary>
        public float[] LocationRadius
        {
            // A new array is built on each read from the node's current absolute position, so a
            // moved parent is reflected.
            get
            {
                float[] result = new float[4];
                result[0] = _light.AbsolutePosition.X;
                result[1] = _light.AbsolutePosition.Y;
                result[2] = _light.AbsolutePosition.Z;
                result[3] = _light.LightData.Radius;
                return result;
            }
        }

        /// <summary>
        /// Packs RGB and one control value into a single float4 for a shader constant.
        /// </summary>
        public float[] ColorFalloffVisibility
        {
            get
            {
                Colorf c = _light.LightData.DiffuseColor;
                float[] result = new float[4];
                // The float colour is already in 0..1, as the shader takes it.
                result[0] = c.R;
                result[1] = c.G;
                result[2] = c.B;
                // The sign carries visibility and the size carries the falloff mode. For example,
                // a visible InverseDistanceSquared light gives 20 and a hidden one gives -20.
                result[3] = (_light.Visible ? 1 : -1) * (int)_falloff;
                return result;
            }
        }

        public LightSceneNode Light
        {
            get { return _light; }
        }

        public Falloff DistanceFalloff
        {
            get { return _falloff; }
            set { _falloff = value; }
        }

    }
}
