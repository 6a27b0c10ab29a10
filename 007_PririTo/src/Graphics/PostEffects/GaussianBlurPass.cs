/*
 * Blurs a texture in two separable passes: a horizontal pass renders into the base pass's render
 * target, then a vertical pass reads that result and renders into a second screen-sized target,
 * which is returned.
 */
using System;
using IrrlichtNETCP;
using PririTo.Graphics.PostEffects;
using PririTo.Graphics.Shaders;

namespace PririTo.Graphics.PostEffects
{
    public class GaussianBlurPass : Pass
    {
        protected int blurRadius;
        protected Texture secondRenderTarget;
        protected GaussianBlurShader blurShader;
        public GaussianBlurPass(int blurRadius)
        {
            // Radii from 1 to 9 are kept; anything else, such as 0 or 12, becomes 4.
            this.blurRadius = blurRadius > 0 && blurRadius < 10 ? blurRadius : 4;
            int width = _device.VideoDriver.ScreenSize.Width;
            int height = _device.VideoDriver.ScreenSize.Height;
            secondRenderTarget = _device.VideoDriver.CreateRenderTargetTexture(new Dimension2D(width, height));

            blurShader = FCShaderBank.GaussianBlur;
            _passMaterial.MaterialType = (MaterialType)blurShader.ShaderID;
        }

        public override Texture RenderPass(Texture texture)
        {
            if (texture == null)
                throw new ArgumentNullException("texture");

            _device.VideoDriver.SetRenderTarget(_renderTarget, true, true, Color.Black);
            
            _passMaterial.Texture1 = texture;
            _passMaterial.MaterialType = (MaterialType)FCShaderBank.GaussianBlur.ShaderID;
            
            // The direction is set on the shared shader before each draw, so the two draws use
            // different axes with one material.
            blurShader.BlurringDirection = GaussianBlurShader.BlurDirection.XAxis;

            FCRenderPassManager.DrawFullscreenQuadWithMaterial(_passMaterial);

            _device.VideoDriver.SetRenderTarget(secondRenderTarget, true, true, Color.Black);

            _passMaterial.Texture1 = _renderTarget;

            blurShader.BlurringDirection = GaussianBlurShader.BlurDirection.YAxis;

            FCRenderPassManager.DrawFullscreenQuadWithMaterial(_passMaterial);

            _device.VideoDriver.SetRenderTarget(null, true, true, Color.Black);

            // The same texture object is returned on every call, so its contents are overwritten
            // by the next call.
            return secondRenderTarget;
        }
    }
}
