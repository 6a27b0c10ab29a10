/*
 * Sets up a blur material from GaussianBlur.fx. The base constructor compiles it and registers
 * SetShaderConstants as the callback, which sends the screen size and a combined transform matrix
 * to the shader.
 */
using IrrlichtNETCP;

namespace PririTo.Graphics.Shaders
{
    public class GaussianBlurShader : HLSLShader
    {
        int blurRadius;
        BlurDirection blurringDirection;
        int screenWidth;
        int screenHeight;

        public enum BlurDirection
        {
            YAxis = -1,
            XAxis = +1
        }

        public BlurDirection BlurringDirection
        {
            get { return blurringDirection; }
            set { blurringDirection = value; }
        }


        public GaussianBlurShader() : this(4)
        {
        }

        public GaussianBlurShader(int blurRadius) :
            base("GaussianBlur.fx", MaterialType.Solid)
        {
            this.blurRadius = blurRadius;
            // device is assigned in the base constructor, which runs before this body. The size is
            // read only once, so a later change of screen size is not picked up.
            screenWidth = device.VideoDriver.ScreenSize.Width;
            screenHeight = device.VideoDriver.ScreenSize.Height;
        }

        protected override void SetShaderConstants(MaterialRendererServices services, int id)
        {
            // Set screen size of main window.
            services.SetPixelShaderConstant("screenWidth", (float)screenWidth);
            services.SetPixelShaderConstant("screenHeight", (float)screenHeight);

            // Set world view projection matrix.
            Matrix4 worldViewProj = device.VideoDriver.GetTransform(TransformationState.Projection);
            // The matrices are multiplied in Projection, View, World order, and the name
            // mWorldViewProj must match the constant declared in the .fx file.
            worldViewProj *= device.VideoDriver.GetTransform(TransformationState.View);
            worldViewProj *= device.VideoDriver.GetTransform(TransformationState.World);
            services.SetVertexShaderConstant("mWorldViewProj", worldViewProj.M);
        }
    }
}
