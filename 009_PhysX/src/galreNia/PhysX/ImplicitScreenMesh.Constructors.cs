namespace galreNia.PhysX
{
	public partial class ImplicitScreenMesh
	{
		#region Construction

		/// <summary>
		/// The native pointer is set by <see cref="FromUnmanagedPointer"/>.
		/// </summary>
		private ImplicitScreenMesh( Fluid fluid )
		{
			_fluid = fluid;
		}

		#endregion
	}
}
