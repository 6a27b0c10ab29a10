namespace galreNia.PhysX
{
	/// <summary>
	/// Common base of the objects that depend on a native owner (scenes, controllers, fluids,
	/// cloths); it carries no state of its own.
	/// </summary>
	public abstract class Dependency
	{
	}
}
