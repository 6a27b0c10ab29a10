using System;
using System.Collections.Generic;
using IrrlichtNETCP;

namespace PririTo.CrappyCamPathing
{
    /// <summary>
    /// This is a rather crappy camera pathing system designed to get the job done as quickly
    /// as possible on the Hell mission. It just iterates through some nodes in the world,
    /// pointing the camera towards a target node and moving from one to another. But I stress,
    /// THIS SHOULD NEVER BE USED IN A MASTERED OR FINAL PRODUCT. Do your self a favor:
    /// Upgrade this!
    /// </summary>
    public class CamPather
    {
        List<SceneNode> _positions;
        List<SceneNode> _targets;
        int _currNodeNum;
        readonly string _posName;
        readonly string _tarName;
        readonly SceneManager _mgr;
        readonly float _speed;

        /// <summary>
        /// Usage: You have a series of nodes that all have names of the form
        /// posName#, where the # represents a non-negative integer. The numbering
        /// must also perfectly fill all positions between 0 and the length of the
        /// total nodes that you want to add. Each node in this series should
        /// represent a position for the camera to move to, in order. So, for instance
        /// Say you have nodes: CamPos0, CamPos1, CamPos2, CamPos3.
        /// first you must provide a string that both the position and target nodes
        /// have in common INCLUDING THE # SYMBOL AND NOTHING MORE. That is the first
        /// parameter. You then must provide another common name between the target nodes,
        /// the middle of your nodes, with a # symbol at the end but nothing more. 
        /// For instance you may have CamTarget0 CamTarget1 CamTarget2 CamTarget3.
        /// All nodes with CamTarget and CamPos will be added to the list of nodes
        /// used for this camera pather. So the constructor call might look like: 
        /// new CamPather( theSceneManager, "CamPos#", "CamTarget#" ). You also 
        /// must specify a speed, in PririTo units per second. Commonly speed will be
        /// something between 0.001 and 1.
        /// </summary>
        public CamPather( SceneManager mgr, string posName, string tarName, float speed )
        {
            this._mgr = mgr;
            this._posName = posName;
            this._tarName = tarName;

            this._positions = new List<SceneNode>();
            this._targets = new List<SceneNode>();
            this._speed = speed;

            // Collects pairs posName0/tarName0, posName1/tarName1 and so on, stopping at the first
            // index where either node is missing; any later numbers are ignored.
            int c = 0;
            while( true )
            {
                SceneNode pos = mgr.GetSceneNodeFromName( posName + c );
                SceneNode tar = mgr.GetSceneNodeFromName( tarName + c );

                if( pos == null || tar == null )
                {
                    break;
                }

                // Path marker nodes are hidden so they never render.
                pos.Visible = false;
                tar.Visible = false;

                this._positions.Add( pos );
                this._targets.Add( tar );

                ++c;
            }

            if ( this._positions.Count < 2 )
            {
                throw new Exception( "Must have at least two nodes in a camera path!" );
            }

            // Index 0 only provides the starting pose, so movement starts toward index 1.
            this._currNodeNum = 1; //Start out pointing to the 2nd position, because 
            //we use the 1st position to setup
        }

        /// <summary>
        /// Puts the camera in its initial position, required to create the path.
        /// </summary>
        public void InitiallyPositionCamera()
        {
            this.CopyPosAndRotTo( this._positions[ 0 ], this._mgr.ActiveCamera );
            this._mgr.ActiveCamera.Target = this._targets[ 0 ].AbsolutePosition;
        }

        /// <summary>
        /// Updates the camera position and direction.
        /// </summary>
        /// <param name="deltaInSec"> Time difference between last frame and this
        /// frame in seconds.</param>
        public void Update( float deltaInSec )
        {
            if( this.IsDone )
            {
                return;
            }

            //Update the position
            Vector3D dif = this._positions[ this._currNodeNum ].AbsolutePosition - this._mgr.ActiveCamera.AbsolutePosition;
                
            float dx = dif.Length;

            dif.Normalize();
                
            float positionLength = ( this._positions[ this._currNodeNum ].AbsolutePosition 
                - this._positions[ this._currNodeNum - 1 ].AbsolutePosition ).Length;

            // interp is the fraction of the segment still left: 1 at the segment start, 0 on
            // arrival. With a 10-unit segment and 2.5 units to go it is 0.25, so the target sits
            // 75% of the way to the current target.
            float interp = dx / positionLength;

            // When the remaining distance fits within one frame's step, the camera snaps to the
            // node instead, which prevents overshoot.
            if( dx > ( this._speed * deltaInSec ) ) //if we still have actual moving to do
            {
                this._mgr.ActiveCamera.Position += dif * ( ( deltaInSec ) * ( this._speed ) );
                this._mgr.ActiveCamera.Target = ( this._targets[
                    this._currNodeNum ].AbsolutePosition * ( 1 - interp ) + ( this._targets[ this._currNodeNum - 1 ].AbsolutePosition * interp ) );
            }
            else
            {
                if( ( this._positions.Count > ( this._currNodeNum + 1 ) ) ) //if we are not currently at the last position
                {
                    this._mgr.ActiveCamera.Position = this._positions[ this._currNodeNum ].AbsolutePosition;
                    this._mgr.ActiveCamera.Target = this._targets[ this._currNodeNum ].AbsolutePosition;
                    this._currNodeNum++;
                }
                else
                {
                    this._mgr.ActiveCamera.Position = this._positions[ this._currNodeNum ].AbsolutePosition;
                    this._mgr.ActiveCamera.Target = this._targets[ this._currNodeNum ].AbsolutePosition;
                    // Advancing past the last node makes IsDone true.
                    this._currNodeNum++; //I should only have one of these but whatever!
                }
            }
        }

        /// <summary>
        /// Updates the target only.
        /// </summary>
        public void UpdateTargetOnly( float deltaInSec )
        {
            Vector3D tardif = this._targets[ this._currNodeNum ].AbsolutePosition - this._mgr.ActiveCamera.Target;
            float targetDistance = tardif.Length;
            tardif.Normalize();
            if( targetDistance > ( this._speed * deltaInSec ) )
            {
                this._mgr.ActiveCamera.Target += tardif * ( this._speed ) * deltaInSec;
            }
            else
            {
                this._mgr.ActiveCamera.Target = this._targets[ this._currNodeNum ].AbsolutePosition;
                this._currNodeNum++;
            }
        }

        /// <summary>
        /// Convenience function for setting up the initial camera position.
        /// </summary>
        private void CopyPosAndRotTo( SceneNode from, SceneNode to )
        {
            to.Position = from.AbsolutePosition;
            to.Rotation = from.Rotation;
        }

        /// <summary>
        /// If invoked, the camera path will start over.
        /// </summary>
        public void Reset()
        {
            // Only rewinds the index; the camera stays where it is until InitiallyPositionCamera
            // is called.
            this._currNodeNum = 1;
        }

        /// <summary>
        /// If invoked causes the camera to immediately go to the given path's last node, without
        /// rendering any action in between.
        /// </summary>
        public void GoToEnd()
        {
            // Setting the index to Count marks the path as done.
            this._currNodeNum = this._positions.Count;
            this._mgr.ActiveCamera.Position = this._positions[ this._currNodeNum - 1 
                ].AbsolutePosition;
            this._mgr.ActiveCamera.Target = this._targets[ this._currNodeNum - 1
                ].AbsolutePosition;
        }

        /// <summary>
        /// Returns the number of nodes in the given path, which is the same as
        /// the number of targets.
        /// </summary>
        public int PathLength
        {
            get
            {
                return this._positions.Count;
            }
        }

        /// <summary>
        /// True if the camera is at the end of the path.
        /// </summary>
        public bool IsDone
        {
            get
            {
                return this._currNodeNum >= this._positions.Count;
            }
        }

        /// <summary>
        /// Get the targets currently in this path. Note: only intended to look at
        /// list. Do not add nodes to the list, as this will lead to unreliable behavior.
        /// </summary>
        public List<SceneNode> Targets
        {
            get
            {
                return this._targets;
            }
        }

        /// <summary>
        /// Get the positions currently in this path. Note: only intended to look at
        /// list. Do not add nodes to the list, as this will lead to unreliable behavior.
        /// </summary>
        public List<SceneNode> Positions
        {
            get
            {
                return this._positions;
            }
        }
    }
}
