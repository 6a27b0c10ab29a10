/*
 * Stores the native cloth with its mesh data, cloth mesh and owning scene.
 */
namespace galreNia.PhysX
{
	public partial class Cloth
	{
		#region Construction

		private unsafe Cloth( NxCloth* cloth, MeshData meshData, ClothMesh clothMesh, Scene scene )
		{
			_cloth = cloth;
			_meshData = meshData;
			_clothMesh = clothMesh;
			_scene = scene;
		}

		#endregion
	}
}
