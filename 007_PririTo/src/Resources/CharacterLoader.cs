using IrrlichtNETCP;

namespace PririTo.Resources
{
	/// <summary>
	/// Class that handles the production setup of the materials for the various
	/// locked characters in the Animal Mayhem game.
	/// </summary>
	class CharacterLoader
	{
		/// <summary>
		/// Configures the ant's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifyAnt( AnimatedMesh mesh )
		{
			Modify( mesh, new string[] { "ant.png", "AntPin.png" }, new string[] {  } );
		}

		/// <summary>
		/// Configures the bird's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifyBird( AnimatedMesh mesh )
		{
			Modify( mesh, null, null );
		}

		/// <summary>
		/// Configures the crocodile's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifyCrocodile( AnimatedMesh mesh )
		{
			Modify( mesh, new string[] { "croc.png", "CrocPin.png" }, new string[] { "croc.png" } );
		}

		/// <summary>
		/// Configures the elephant's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifyElephant( AnimatedMesh mesh )
		{
			Modify( mesh, new string[] { "elephwings.png" , "elephbow.png"  }, new string[] { "elephwings.png", "elephbow.png" } );
		}

		/// <summary>
		/// Configures the fox's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifyFox( AnimatedMesh mesh )
		{
			Modify( mesh, new string[] { "foxglasses.png", "foxbrow.png", "foxbrowr.png" }, new string[] { "foxglasses.png" } );
		}

		/// <summary>
		/// Configures the hedgehog's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifyHedgehog( AnimatedMesh mesh )
		{
			Modify( mesh, null, null );
		}
		
		/// <summary>
		/// Configures the kangaroo's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifyKangaroo( AnimatedMesh mesh )
		{
			Modify( mesh, new string[] { "joeyTexture.png" , "kangaroopintexture.png" }, new string[] { "joeyTexture.png" } );
		}

		/// <summary>
		/// Configures the lion's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifyLion( AnimatedMesh mesh )
		{
			Modify( mesh, new string[] { "lionColor.png", "lionPinColor.png" }, new string[] {  } );
		}

		/// <summary>
		/// Configures the panda's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifyPanda( AnimatedMesh mesh )
		{
			Modify( mesh, new string[] { "pandaTexture.png", "pandaPinTexture.png" }, new string[] {  } );
		}

		/// <summary>
		/// Configures the rabbit's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifyRabbit( AnimatedMesh mesh )
		{
			Modify( mesh, null, null );
		}
		
		/// <summary>
		/// Configures the squid's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifySquid( AnimatedMesh mesh )
		{
			Modify( mesh, new string[] { "Squidtranstexture.png", "SquidPinTexture.png", "SquidBeads.png" }, new string[] { "SquidTexture.png" } );
		}

		/// <summary>
		/// Configures the turtle's mesh buffers to render with alpha transparency and without
		/// backface culling.
		/// </summary>
		/// <param name="mesh"></param>
		public static void ModifyTurtle( AnimatedMesh mesh )
		{
			Modify( mesh, new string[] { "turtlelong.png" }, new string[] { "turtlelong.png"  } );
		}

		// Modifies the meshbuffers of our mesh whose textures are listed so that they use alpha transparency and/or no backface culling.
        private static void Modify( AnimatedMesh mesh, string[] alphalist, string[] backfacelist )
        {
            // Only the mesh for frame 0 is changed.
            for ( int i = 0; i < mesh.GetMesh( 0 ).MeshBufferCount; ++i )
            {
                MeshBuffer buffer = mesh.GetMesh( 0 ).GetMeshBuffer( i );
                // A new Material is built and assigned back to the buffer. The second one is built
                // from the just-assigned material, so the alpha type set here is kept.
                Material alphaMaterial = new Material( buffer.Material.Raw );
                if ( alphalist != null && TextureContains( buffer.Material.Texture1, alphalist ) )
                    alphaMaterial.MaterialType = MaterialType.TransparentAlphaChannel;
                buffer.Material = alphaMaterial;

                Material cullingMaterial = new Material( buffer.Material.Raw );
                if ( backfacelist != null && TextureContains( buffer.Material.Texture1, backfacelist ) )
                    cullingMaterial.BackfaceCulling = false;
                buffer.Material = cullingMaterial;
            }
        }


		/// <summary>
		/// Returns true if the texture name contains any of the elements in the string list.
		/// </summary>
		public static bool TextureContains( Texture tex, string[] names )
		{
			// A null texture matches nothing; a null names array still throws in the foreach.
			if ( tex == null )
			{
				return false;
			}

			foreach ( string name in names )
			{
				if ( tex.NameContains( name ) )
                {
					return true;
                }
			}

			return false;
		}
	}
}
