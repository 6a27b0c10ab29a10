/*
 * Feeds the Fade.fx pixel shader its world-view-projection matrix plus the Transition and
 * FadeColor fields, which are read each time constants are uploaded.
 */
using IrrlichtNETCP;

namespace PririTo.Graphics.Shaders
{
    public class FadeShader : HLSLShader
    {
        public float Transition;
        private Color FadeColor;

        public FadeShader() : base(
            @"Fade.fx",
            MaterialType.Solid
            ) { }

        protected override void SetShaderConstants(MaterialRendererServices services, int id)
        {
            SetWorldViewProjectionShaderConstant(services);
            services.SetPixelShaderConstant("Transition", Transition);
            services.SetPixelShaderConstant("FadeColor", FadeColor.ToShader());
        }
    }
}
