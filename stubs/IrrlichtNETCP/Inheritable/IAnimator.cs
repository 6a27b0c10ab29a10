// Stand-in for the Irrlicht .NET wrapper (IrrlichtNETCP.Inheritable): the animator the project derives from.
namespace IrrlichtNETCP.Inheritable
{
	/// <summary>An animator written in .NET; the scene runs AnimateNode on each node it is added to when the scene is drawn.</summary>
	public class IAnimator : Animator
	{
		public IAnimator() { }

		/// <param name="timeMS">Milliseconds since the device started.</param>
		public virtual void AnimateNode(SceneNode node, uint timeMS) { }

		internal override void Animate(SceneNode node, uint timeMs) { AnimateNode(node, timeMs); }
	}
}
