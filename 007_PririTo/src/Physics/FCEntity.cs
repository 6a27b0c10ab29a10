using System;
using System.Collections.Generic;

using IrrlichtNETCP;
using galreNia.PhysX;

namespace PririTo.Physics
{
    /// <summary>
    /// Provides an object that has both an Irrlicht Scene Node, and a PhysX Actor. All
    /// the member methods way you'd like to use them with a renderable thing that you
    /// want interacting in a physical way with everything around it. For instance, a
    /// ball.
    /// </summary>
    public class FCEntity : FCPhysicsObject
    {
        private SceneNode _node;
        private FCPhysicsAnimator _animator;
        private Vector3D _nodeOffset;

        /// <summary>
        /// Creates an entity using the Actor and Node.
        /// </summary>
        /// <param name="node">Irrlicht Node</param>
        /// <param name="actor">PhysX Actor</param>
        public FCEntity( SceneNode node, galreNia.PhysX.Actor actor )
            : this( node, actor, new Vector3D( ) )
        {
            
        }

        /// <summary>
        /// Flags on whether the node is attached and should be updated with the actor
        /// </summary>
        private Boolean _nodeAttached = true;

        public FCEntity( SceneNode node, galreNia.PhysX.Actor actor, Vector3D nodeOffset )
            : base( actor )
        {
            _node = node;
            _nodeOffset = nodeOffset;
            // A null node is allowed; then no animator is made, and Destroy skips the node
            // cleanup.
            if ( node != null )
            {
                _animator = new FCPhysicsAnimator( this );
                _node.AddAnimator( _animator );
            }
        }

        public FCEntity( FCEntity entity )
            : base( entity )
        {
            _node = entity._node;
            // The copy shares the node and the animator; _nodeOffset is not copied.
            _animator = entity._animator;
        }

        /// <summary>
        /// Destroys the node and actor, along with the animator (if node exists).
        /// </summary>
        public override void Destroy()
        {
            if ( _node != null )
            {
                // The animator is detached before it is disposed and before the node is removed.
                _node.RemoveAnimator( _animator );
                _animator.Dispose();
                _node.Remove();
                _node = null;
            }

            base.Destroy();
        }

        /// <summary>
        /// The entity rotates about the node offset point rather than the actor origin. Position is
        /// moved by how far the rotated negated offset shifts between the old and new rotation.
        /// </summary>
        public void SetRotation( Vector3D newRotation )
        {
            // find current (rotated) position of the offset
            Microsoft.DirectX.Vector3 offDX = ( ( -1.0f ) * this.NodeOffset ).ToDx();
            // Transform returns a Vector4; only X, Y and Z are used below.
            Microsoft.DirectX.Vector4 currActual = Microsoft.DirectX.Vector3.Transform( offDX, this.RotationMatrix );

            // set the new rotation
            Rotation = newRotation;

            // find the offset
            Microsoft.DirectX.Vector4 newActual = Microsoft.DirectX.Vector3.Transform( offDX, this.RotationMatrix );
            
            // get the change in the offset
            Microsoft.DirectX.Vector4 change = newActual - currActual;

            // adjust position accordingly.
            this.Position += new Vector3D( change.X, change.Y, change.Z );

        }

        #region Getters / Setters

        /// <summary>
        /// The scene node this Entity represents
        /// </summary>
        public SceneNode EntityNode
        {
            get
            {
                return _node;
            }
            set
            {
                _node = value;
            }
        }

        public Vector3D NodeOffset
        {
            get
            {
                return _nodeOffset;
            }
            set
            {
                _nodeOffset = value;
            }
        }

        public Boolean NodeAttached
        {
            get
            {
                return _nodeAttached;
            }
            set
            {
                _nodeAttached = value;
            }
        }

        #endregion
    }
}
