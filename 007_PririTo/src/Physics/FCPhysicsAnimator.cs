/*
 * Copies a PhysX actor's pose onto an Irrlicht scene node each time the node is animated. The
 * actor's rotation becomes the node's rotation in degrees. The actor's position, plus the entity's
 * node offset rotated by the entity's rotation matrix, becomes the node's position. The actor is
 * captured once, at construction.
 */
using System;
using IrrlichtNETCP.Inheritable;

using galreNia.PhysX;
using IrrlichtNETCP;

namespace PririTo.Physics
{
    class FCPhysicsAnimator : IAnimator
    {
        private Actor actor;
        private FCEntity _entity;
        private Matrix4 _matrix;

        public FCPhysicsAnimator(FCEntity entity)
        {
            actor = entity.PhysicsActor;
            _entity = entity;
            _matrix = new Matrix4();
        }

        public override void AnimateNode(IrrlichtNETCP.SceneNode node, uint timeMS)
        {
            // With no actor, or with the entity's node detached, nothing is moved, but the base
            // animator still runs.
            if (actor != null && _entity.NodeAttached)
            {
                // Get the orientation and position
                Microsoft.DirectX.Matrix dxOrientation = actor.GlobalOrientation;
                Microsoft.DirectX.Vector3 dxPosition = actor.GlobalPosition;

                // Set the output matrix
                _matrix.MakeIdentity();
                // Copies only the 3x3 rotation, row by row, into elements 0-2, 4-6 and 8-10; the
                // identity set just before keeps the translation at zero.
                getColumnMajorStride4(dxOrientation, ref _matrix);

                // Translate into Irrlicht data types
                Vector3D irrOrientation = _matrix.RotationDegrees;
                Microsoft.DirectX.Vector3 rotOffsetDx = FCTypeConverter.ToDx(_entity.NodeOffset);
                Microsoft.DirectX.Vector4 transOffsetDx = Microsoft.DirectX.Vector3.Transform(rotOffsetDx, _entity.RotationMatrix);
                Vector3D transOffset = new Vector3D(transOffsetDx.X, transOffsetDx.Y, transOffsetDx.Z);
                Vector3D irrPosition = new Vector3D(dxPosition.X, dxPosition.Y, dxPosition.Z);

                // Calculate rotated offset
                irrPosition += transOffset;
                
                // A NaN Y angle from the degree conversion is replaced with 90 degrees.
                if (Single.IsNaN(irrOrientation.Y)) irrOrientation.Y = 90;

                node.Position = irrPosition;
                node.Rotation = irrOrientation;
            }
            base.AnimateNode(node, timeMS);
        }

        private void getColumnMajorStride4(Microsoft.DirectX.Matrix orient, ref Matrix4 output)
        {
            output.M[0] = orient.M11;
            output.M[1] = orient.M12;
            output.M[2] = orient.M13;

            output.M[4] = orient.M21;
            output.M[5] = orient.M22;
            output.M[6] = orient.M23;

            output.M[8] = orient.M31;
            output.M[9] = orient.M32;
            output.M[10] = orient.M33;
        }

    }
}
