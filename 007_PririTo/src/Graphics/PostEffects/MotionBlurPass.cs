/*
 * Declares a type whose only member is an empty constructor.
 */
namespace PririTo.Graphics.PostEffects
{
    public class MotionBlurPass
    {
        public MotionBlurPass()
        {
        }
    }
}
