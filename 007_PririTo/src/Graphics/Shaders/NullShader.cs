using IrrlichtNETCP;

namespace PririTo.Graphics.Shaders
{
    /// <summary>
    /// This shader is a dummy placeholder that is, in effect, stored in the ID spot of the (unshadered) standard material.
    /// </summary>
    public class NullShader : HLSLShader
    {
        /// <summary>
        /// Passes the name "Null" so the base constructor skips compiling.
        /// </summary>
        public NullShader() :
            base("Null", MaterialType.Solid)
        {
            // Keeps the ID of the unshadered solid material.
            shaderID = (int)MaterialType.Solid;
        }

        /// <summary>
        /// There are no constants to upload.
        /// </summary>
        protected override void SetShaderConstants(MaterialRendererServices services, int id)
        {
        }
    }
}
