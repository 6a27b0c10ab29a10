/*
 * Wraps a physics capsule character controller and keeps a scene node following it. Moves go to
 * the controller, and a ControllerAnimator attached to the node copies the controller position
 * plus NodeOffset onto the node each time the node is animated. Destroy detaches and releases
 * both.
 */
using System.Collections.Generic;
using galreNia.PhysX;
using IrrlichtNETCP;
using IrrlichtNETCP.Inheritable;

namespace PririTo.Physics
{
    public class FCCharacterController
    {
        BaseController _controller;
        SceneNode _node;
        Animator _animator;
        Vector3D _nodeOffset;

        /// <summary>
        /// Height is the bounding box's Y extent and width is the mean of its X and Z extents. A
        /// box 2 tall and 1 by 1 across gives height 2 and width 1, so the radius is 0.5.
        /// </summary>
        public FCCharacterController( FCPhysicsManager manager, SceneNode node ) : this( manager, node, ( node.BoundingBox.MaxEdge.Y - node.BoundingBox.MinEdge.Y ), ( node.BoundingBox.MaxEdge.Z - node.BoundingBox.MinEdge.Z + ( node.BoundingBox.MaxEdge.X - node.BoundingBox.MinEdge.X ) ) / 2.0f ) { }

        public FCCharacterController( FCPhysicsManager manager, SceneNode node, float height, float width ) //This one is the only Constructor that should be called.
        {
            float radius = width / 2;

            this.NodeOffset = new Vector3D();
            CapsuleControllerDescription ccd = new CapsuleControllerDescription( radius, height );
            ccd.ClimbingMode = CapsuleClimbingMode.Easy;
            // Steps up to half the capsule height can be climbed, which is 1.0 for a height of 2.
            ccd.StepOffset = height / 2f;
            ccd.UpDirection = Axis.Y;
            // The limit is passed as the cosine of the angle, which is 0.5.
            ccd.SlopeLimit = NewMath.FCos( 1.0471976f ); //Limit at 60 degrees
            // The capsule starts at the node's local position, not its absolute one.
            ccd.Position = FCTypeConverter.ToDx( node.Position );

            
                _controller = manager.ControllerManager.CreateController( ccd );
            

            _node = node;

            // The animator holds this object so it can read NodeOffset every frame; offset changes
            // apply on the next animation.
            _animator = new ControllerAnimator( _controller, this );
            node.AddAnimator( _animator );


        }

        public void Move( Vector3D motion )
        {
            // Only the controller moves here; the node catches up when its animator next runs.
            _controller.Move( new Microsoft.DirectX.Vector3( motion.X, motion.Y, motion.Z ) );
        }

        /// <summary>
        /// Safe to call twice; after the first call the node is null. The physics controller is
        /// released on the first call.
        /// </summary>
        public void Destroy()
        {
            // The animator is detached and disposed before the node is removed, and the controller
            // is disposed last. A null _node marks the object as destroyed.
            if( _node != null )
            {
                _node.RemoveAnimator( _animator );
                _animator.Dispose();
                _node.Remove();
                _node = null;
                _controller.Dispose();
            }
        }

        public void UpdateStatic()
        {
            _controller.ReportSceneChanged();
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

        public FCEntity Entity
        {
            get
            {
                // Each read builds a new FCEntity around the controller's actor, with a null first
                // argument.
                return new FCEntity( null, _controller.Actor );
            }
        }

    }

    class ControllerAnimator : IAnimator
    {
        BaseController _baseController;
        FCCharacterController _charController;

        public ControllerAnimator( BaseController baseCon, FCCharacterController charCon )
        {
            _baseController = baseCon;
            _charController = charCon;
        }

        public override void AnimateNode( SceneNode node, uint timeMS )
        {
            // Converts the controller position to engine coordinates and adds the offset before
            // the base animator runs.
            node.Position = FCTypeConverter.ToIrr( _baseController.Position ) + _charController.NodeOffset;
            base.AnimateNode( node, timeMS );
        }
    }
}
