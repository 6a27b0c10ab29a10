using IrrlichtNETCP;
using galreNia.PhysX;

namespace PririTo.Physics
{
    /// <summary>
    /// Provides methods that will create a Shape for PhysX for you, based upon the size/shape of the given Mesh.
    /// </summary>
    public static class FCShapeFactory
    {
        internal static TriangleMeshShapeDescription BuildTriangleMesh( Mesh mesh, galreNia.PhysX.Core sdk )
        {
            // we need to create a couple of temp buffers
            int vertexCount = 0;
            int indexCount = 0;

            // collect vertex count of all buffers
            for ( int i = 0; i < mesh.MeshBufferCount; ++i )
            {
                // Counts from every buffer are summed so that one PhysX mesh holds all buffers.
                vertexCount += (int)mesh.GetMeshBuffer( i ).VertexCount;
                indexCount += (int)mesh.GetMeshBuffer( i ).IndexCount;
            }

            // create our vertex buffer
            var verts = new Microsoft.DirectX.Vector3[ vertexCount ];
            var inds = new int[ indexCount ];
            // One material index per triangle, all 0.
            var matind = new int[ indexCount / 3 ];

            for ( int i = 0; i < matind.Length; ++i )
            { matind[ i ] = 0; }

            // fill our vertex buffer
            int vertBase = 0;
            int indBase = 0;
            for ( int i = 0; i < mesh.MeshBufferCount; ++i )
            {
                for ( uint j = 0; j < mesh.GetMeshBuffer( i ).VertexCount; ++j )
                {
                    Vector3D vec = mesh.GetMeshBuffer( i ).GetVertex( j ).Position;
                    // The buffer transform is baked into the vertex positions.
                    mesh.GetMeshBuffer( i ).Transformation.TransformVect( ref vec );
                    verts[ (int)j + vertBase ] = vec.ToDx();
                }

                // not sure how, but I take it there's possibility to have more vertices than indices
                for ( uint j = 0; j < mesh.GetMeshBuffer( i ).IndexCount; ++j )
                {
                    // Indices are shifted by vertBase because buffers are joined end to end; if
                    // the first buffer had 4 vertices, local index 0 of the second buffer becomes
                    // 4.
                    inds[ (int)j + indBase ] = (int)mesh.GetMeshBuffer( i ).GetIndex( j ) + vertBase;
                }

                vertBase += (int)mesh.GetMeshBuffer( i ).VertexCount;
                indBase += (int)mesh.GetMeshBuffer( i ).IndexCount;
            }

            // create our mesh
            TriangleMeshDescription desc = new TriangleMeshDescription();
            // The 12-byte stride is three 4-byte floats per vertex, or three 4-byte ints per
            // triangle; sizes are given in bytes.
            PhysicsStream vertexStream = desc.AllocateVertices( verts.Length * 4 * 3, 12 );
            PhysicsStream triangleStream = desc.AllocateTriangles( inds.Length * 4, 12 );
            PhysicsStream materialIndexStream = desc.AllocateMaterialIndices( matind.Length * 4, 4 );
            vertexStream.Write( verts );
            triangleStream.Write( inds );
            materialIndexStream.Write( matind );

            desc.VertexCount = vertexCount;
            // Integer division drops any indices beyond a multiple of 3.
            desc.TriangleCount = indexCount / 3;

            TriangleMeshShapeDescription shape = new TriangleMeshShapeDescription();
            shape.ShapeFlag = ShapeFlag.FeatureIndices;
           
            MemoryWriterStream meshStream = new MemoryWriterStream( );
            // Cooking must be initialized before CookTriangleMesh.
            Cooking.InitializeCooking( );
            Cooking.CookTriangleMesh( desc, meshStream );
            MemoryReaderStream buf = MemoryReaderStream.FromMemoryWriterStream( meshStream );
            
            shape.TriangleMesh = sdk.CreateTriangleMesh( buf );

            // Double-sided, so triangles collide from either face.
            shape.MeshFlags = MeshShapeFlag.DoubleSided;

            return shape;
        }

        /// <summary>
        /// Creates a basic box shape based upon the bouding box of the specified mesh.
        /// </summary>
        /// <param name="mesh">Mesh to build the shape around.</param>
        /// <returns>New physics shape.</returns>
        internal static BoxShapeDescription BuildBox( Mesh mesh )
        {
            return BuildBox( mesh.BoundingBox );
        }

        internal static BoxShapeDescription BuildBox( AnimatedMeshSceneNode node )
        {
            return BuildBox( node.TransformedBoundingBox );
        }

        public static BoxShapeDescription BuildBox( Box3D bounds )
        {
            // The box takes half extents; a box from -1 to 3 gives 2.
            return new BoxShapeDescription( ( bounds.MaxEdge - bounds.MinEdge ).ToDx( ) * 0.5f );
        }

        /// <summary>
        /// Creates a basic capsule shape based upon the bounding box of the specified mesh.
        /// </summary>
        /// <param name="mesh">Mesh to build the shape around.</param>
        /// <returns>New physics shape.</returns>
        internal static CapsuleShapeDescription BuildCapsule( Mesh mesh )
        {
            Vector3D dim = mesh.BoundingBox.MaxEdge - mesh.BoundingBox.MinEdge;
            float height = dim.Y;
            // The average of the X and Z half widths; widths 2 and 4 give 1.5.
            float rad = ( dim.X + dim.Z ) / 4;

            return BuildCapsule( height, rad );
        }

        public static CapsuleShapeDescription BuildCapsule( float height, float radius )
        {
            return new CapsuleShapeDescription( radius, height );
        }

        /// <summary>
        /// Creates a basic sphere shape based upon the bounding box of the specified mesh.
        /// </summary>
        /// <param name="mesh">Mesh to build the shape around.</param>
        /// <returns>New physics shape.</returns>
        internal static SphereShapeDescription BuildSphere( Mesh mesh )
        {
            return BuildSphere( mesh.BoundingBox );
        }

        internal static SphereShapeDescription BuildSphere( Box3D box )
        {
            Vector3D dim = box.MaxEdge - box.MinEdge;
            float x = dim.X / 2;
            float y = dim.Y / 2;
            float z = dim.Z / 2;

            // The largest half-extent is used as the radius; extents 2, 6 and 4 give 3.
            float max = x;

            if ( y > max )
                max = y;

            if ( z > max )
                max = z;

            return new SphereShapeDescription( max );
        }

        public static SphereShapeDescription BuildSphere( float radius )
        {
            return new SphereShapeDescription( radius );
        }

        // finds / builds the mesh's bounding box based upon the vertices it has.
        internal static Box3D BuildBoundingBox( AnimatedMeshSceneNode node )
        {
            // Starting at the origin means the result always contains the origin, even if every
            // vertex lies on one side.
            Box3D box = new Box3D( 0, 0, 0, 0, 0, 0 );

            Mesh mesh = node.AnimatedMesh.GetMesh( 0 );
            Matrix4 modelMatrix = new Matrix4();
            modelMatrix.Scale = node.Scale;

            for ( int i = 0; i < mesh.MeshBufferCount; ++i )
            {
                for ( uint j = 0; j < mesh.GetMeshBuffer( i ).VertexCount; ++j )
                {
                    Vector3D vertexPos = mesh.GetMeshBuffer( i ).GetVertex( j ).Position;
                    modelMatrix.TransformVect( ref vertexPos );

                    if ( vertexPos.X < box.MinEdge.X )
                        box.MinEdge.X = vertexPos.X;
                    if ( vertexPos.Y < box.MinEdge.Y )
                        box.MinEdge.Y = vertexPos.Y;
                    if ( vertexPos.Z < box.MinEdge.Z )
                        box.MinEdge.Z = vertexPos.Z;

                    if ( vertexPos.X > box.MaxEdge.X )
                        box.MaxEdge.X = vertexPos.X;
                    if ( vertexPos.Y > box.MaxEdge.Y )
                        box.MaxEdge.Y = vertexPos.Y;
                    if ( vertexPos.Z > box.MaxEdge.Z )
                        box.MaxEdge.Z = vertexPos.Z;
                }
            }

            return box;
        }
    }
}
