using IrrlichtNETCP;
using PririTo.Resources;

namespace PririTo.Graphics.Shaders
{
  /// <summary>
  /// This shader manages HDR shader effects.
  /// </summary>
    public class HDRShader : HLSLShader
    {
        /// <summary>
        /// This class creates HDR post processing graphical effects.
        /// </summary>
        public HDRShader() :
            base("HDR.fx", MaterialType.Solid)
        {
        }

        /// <summary>
        /// There are no constants to upload yet.
        /// </summary>
        protected override void SetShaderConstants(MaterialRendererServices services, int id)
        {
        }
    }
}
