using System.Collections.Generic;
using IrrlichtNETCP;

namespace PririTo.Graphics.PostEffects
{
	/// <summary>
	/// Base for post-effect passes: each pass owns a screen-sized render target and returns a
	/// texture for the next pass in the chain.
	/// </summary>
	public abstract class Pass
	{
		protected List<SceneNode> _inclusionList;
		protected List<SceneNode> _exclusionList;

		protected IrrlichtDevice _device;
		protected Texture _renderTarget;
		protected Material _passMaterial;

		protected bool _isActive;

		public List<SceneNode> InclusionList
		{
			get
			{
				return _inclusionList;
			}
			set
			{
				_inclusionList = value;
			}
		}

		public List<SceneNode> ExclusionList
		{
			get
			{
				return _exclusionList;
			}
			set
			{
				_exclusionList = value;
			}
		}

		public Texture RenderTarget
		{
			get
			{
				return _renderTarget;
			}
		}

		public bool IsActive
		{
			get
			{
				return _isActive;
			}
			set
			{
				_isActive = value;
			}
		}

		protected Pass()
		{
			this._device = Resources.FCResourceManager.Device;

			this._inclusionList = new List<SceneNode>();
			this._exclusionList = new List<SceneNode>();

			// The target matches the screen size at construction time.
			int width = this._device.VideoDriver.ScreenSize.Width;
			int height = this._device.VideoDriver.ScreenSize.Height;

			// Each pass contains its own render target...this is why they're so memory intensive.
			// Ideally, allocate only as many as will be used, and clear each one after all passes
			// have finished.
			this._renderTarget = this._device.VideoDriver.CreateRenderTargetTexture
				( new Dimension2D( width, height ) );
			this._passMaterial = new Material();
			this._passMaterial.Lighting = false;
			this._isActive = true;

		}

		public abstract Texture RenderPass( Texture prevPass );

	}
}
