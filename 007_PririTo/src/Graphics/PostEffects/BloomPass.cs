using IrrlichtNETCP;

namespace PririTo.Graphics.PostEffects
{
	public abstract class BloomPass : Pass
	{
		protected int _blurRadius;
		protected float _blurThreshold;

		protected GaussianBlurPass blurStage;

		public BloomPass( int blurRadius, float blurThreshold )
		{
			// Out-of-range values fall back to the defaults: the radius must lie in 1..9 and the
			// threshold strictly between 0 and 1, otherwise 4 and 0.8 are used.
			this._blurRadius = ( ( blurRadius > 0 ) && ( blurRadius < 10 ) ) ? blurRadius : 4; //4 Seems like a good radius to start with...
			this._blurThreshold = ( ( blurThreshold > 0 ) && ( blurThreshold < 1 ) ) ? blurThreshold : 0.8f; //0.8 was also a good guess

		}
	}
}
