/*
 * Renders the whole scene into this pass's own render target, then sets the screen back as the
 * target, ignoring the incoming texture.
 */
using IrrlichtNETCP;

namespace PririTo.Graphics.PostEffects
{
	public class NormalPass : Pass
	{
		public NormalPass() : base()
		{
		
		}

		public override Texture RenderPass( Texture prevPass )
		{
			this._device.VideoDriver.SetRenderTarget( this._renderTarget, true, true, Color.Black );
			this._device.SceneManager.DrawAll();
			this._device.VideoDriver.SetRenderTarget( null, true, true, Color.Black );

			return this._renderTarget;
		}
	}
}
