/*
 * Wraps the Anisotropic.fx HLSL effect on a solid base material and, when constants are uploaded,
 * multiplies the projection, view and world transforms in that order and passes the product as
 * mWorldViewProj.
 */
using IrrlichtNETCP;

namespace PririTo.Graphics.Shaders
{
    public class AnisotropicShader : HLSLShader
    {
        public AnisotropicShader()
            : base(
            @"Anisotropic.fx",
            MaterialType.Solid
            )
        { }

        protected override void SetShaderConstants(MaterialRendererServices services, int id)
        {
            Matrix4 worldViewProjection;
            worldViewProjection = device.VideoDriver.GetTransform(TransformationState.Projection);
            worldViewProjection *= device.VideoDriver.GetTransform(TransformationState.View);
            worldViewProjection *= device.VideoDriver.GetTransform(TransformationState.World);

            services.SetVertexShaderConstant("mWorldViewProj", worldViewProjection.M);
 
        }
    }
}
