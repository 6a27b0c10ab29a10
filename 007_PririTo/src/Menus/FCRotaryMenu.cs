/*
 * Lays the menu items out on a circle around a center point and turns the circle to follow the
 * angle of a motion controller's X and Y axes. GetCurrentAngle converts the axis pair into an
 * angle and, as a side effect, shifts _menuAngle by a full turn when needed so that later easing
 * takes the short way round. Update eases _menuAngle toward that angle, derives the selected item
 * from it, repositions every item and activates the selection on an A press. Initialize does the
 * same selection and layout without easing or activation. Each item sits at its slot angle plus
 * twice _menuAngle, and the item turned to the top is the one selected.
 */
using System;
using IrrlichtNETCP;

namespace PririTo.Menus
{
    public class FCRotaryMenu : FCMenu
    {
        //A menu that rotates the menus options in a
        //round array around a center position.

        Vector2D _centerPosition;
        float _menuAngle;  // This is the angle we need to twist everything to, to make it look right
        float _radius; // This is how large the radius of the menu is

        /// <summary>
        /// Set by the Radius setter; while false, the radius is recomputed as 15 per item on every
        /// Initialize and Update.
        /// </summary>
        bool _radiusSet;

        public FCRotaryMenu( Vector2D center )
        {
            this._menuAngle = 0f;
            this._centerPosition = center;

            float theta = GetCurrentAngle();
            if( FCRoot.MotionControllers.GetAxis( ControllerAxis.Y, this.ActiveController ) != 0 ) //Don't do this on startup
                this._menuAngle = theta;

            this._radiusSet = false;

        }

        /// <summary>
        /// Returns atan(x / -y), plus pi when y is positive, so the result lies between -pi/2 and
        /// 3pi/2. With y at zero it returns 0. For x = 1 and y = -1 the result is pi/4.
        /// </summary>
        private float GetCurrentAngle()
        {
            float theta = 0.0f;
            if( FCRoot.MotionControllers.GetAxis( ControllerAxis.Y, this.ActiveController ) != 0 )
                theta = (float) Math.Atan( FCRoot.MotionControllers.GetAxis( ControllerAxis.X, this.ActiveController ) / 
                ( -1f * FCRoot.MotionControllers.GetAxis( ControllerAxis.Y, this.ActiveController ) ) );

            if( FCRoot.MotionControllers.GetAxis( ControllerAxis.Y, this.ActiveController ) > 0 )
                theta += (float)Math.PI;

            // If the new angle is more than half a turn from _menuAngle, _menuAngle is moved a
            // full turn toward it. With theta 3.0 and _menuAngle -3.0 the gap is 6.0, so
            // _menuAngle becomes about 3.28 and easing covers 0.28 instead of 6.0.
            if( Math.Abs( theta - _menuAngle ) > Math.PI )
            {
                if( _menuAngle > 0 )
                {
                    _menuAngle -= (float)( Math.PI * 2 );
                }
                else
                {
                    _menuAngle += (float)( Math.PI * 2 );
                }
            }

            return theta;
        }

        public override void Draw()
        {
            base.Draw();
        }
        public override void Initialize()
        {
            if( FCRoot.MotionControllers.GetAxis( ControllerAxis.Y, this.ActiveController ) != 0 ) //Don't do this on startup
                this._menuAngle = this.GetCurrentAngle();

            if( this.ItemCount > 0 )
            {

                // Items are spaced by twice the menu angle, so the selection is found from -2 *
                // angle wrapped into 0..2pi and rounded to the nearest slot. With 4 items and
                // selectionAngle = 1.7, 1.7 / 1.571 + 0.5 gives slot 1.
                float selectionAngle = -this._menuAngle * 2f;

                while( selectionAngle > ( 2 * Math.PI ) )
                {
                    selectionAngle -= 2 * (float)Math.PI;
                }
                while( selectionAngle < 0 )
                {
                    selectionAngle += 2 * (float)Math.PI;
                }

                // The modulo wraps a slot that rounds up to ItemCount back to item 0. For example,
                // an angle just under 2pi with 4 items gives 4 % 4 = 0.
                int currSelectedIndex = ( ( int )( ( selectionAngle ) /
                    ( ( MathF.PI * 2f ) / ( this.ItemCount ) ) + 0.5f ) )
                    % ItemCount;

                // Selected can be null before any item has been picked, so the old selection is
                // reset to Visible only when one exists.
                if( this.Selected != null )
                {
                    this.Selected.Status = FCMenuItemStatus.Visible;
                }
                this.SelectItem( currSelectedIndex );

                if( !this._radiusSet )
                {
                    this._radius = 15 * this.ItemCount;
                }

                for( int c = 0 ; c < ItemCount ; ++c )
                {

                    // Uses the slot angle plus twice the menu angle; sin for X and negative cos
                    // for Y put angle 0 straight above the center in screen coordinates. With 4
                    // items, radius 60, center (100,100) and _menuAngle 0, item 1 at pi/2 lands at
                    // (160,100).
                    float currAngle = ( ( ( float )c ) * ( (float)Math.PI * 2
                            / ( (float)ItemCount ) ) + ( 2f * this._menuAngle ) );

                    this.GetItem( c ).Position = this._centerPosition + new Vector2D(
                        (float)( Math.Sin( currAngle ) * ( this._radius ) ),
                        (float)( -Math.Cos( currAngle ) * ( this._radius ) ) );
                }
            }
        }

        public override void Update( float elapsedSeconds )
        {
            
            // Lerp the angle we're at

            float theta = GetCurrentAngle();

            // Closes 10 percent of the remaining gap per call, but only while the Y axis is
            // deflected and the gap exceeds pi/200. Going from 0 toward 1.0, the angle steps to
            // 0.1, then 0.19, and so on. The step ignores elapsedSeconds, so the speed depends on
            // the update rate.
            if( ( FCRoot.MotionControllers.GetAxis( ControllerAxis.Y, this.ActiveController ) != 0 )
                && ( Math.Abs( this._menuAngle - theta ) > Math.PI / 200f ) )
            {
                this._menuAngle = ( ( 9f * this._menuAngle + ( theta ) ) / 10f );
            }

            if( this.ItemCount > 0 )
            {

                float selectionAngle = -this._menuAngle * 2f;

                while( selectionAngle > ( 2 * Math.PI ) )
                {
                    selectionAngle -= 2 * (float)Math.PI;
                }
                while( selectionAngle < 0 )
                {
                    selectionAngle += 2 * (float)Math.PI;
                }

                int currSelectedIndex = ( ( int )( ( selectionAngle ) /
                    ( ( MathF.PI * 2f ) / ( this.ItemCount ) ) + 0.5f ) )
                    % ItemCount;

                // The selection is changed only when the computed item differs, so the current
                // item's status is not reset every frame.
                if( this.GetItem( currSelectedIndex ) != this.Selected )
                {
                    this.Selected.Status = FCMenuItemStatus.Visible;
                    this.SelectItem( currSelectedIndex );
                }


                if( !this._radiusSet )
                {
                    this._radius = 15 * this.ItemCount;
                }

                for( int c = 0 ; c < ItemCount ; ++c )
                {

                    float currAngle = ( ( ( float )c ) * ( (float)Math.PI * 2
                            / ( (float)ItemCount ) ) + ( 2f * this._menuAngle ) );


                    this.GetItem( c ).Position = this._centerPosition + new Vector2D(
                        (float)( Math.Sin( currAngle ) * ( this._radius ) ),
                        (float)( -Math.Cos( currAngle ) * ( this._radius ) ) );
                }

                // The A press activates the item that this frame's angle has just selected.
                if( FCRoot.MotionControllers.GetButtonPress( ControllerButton.A, this.ActiveController ) )
                {
                    this.ActivateItem( this.Selected );
                }
            }

            base.Update( elapsedSeconds );
        }

        public float Radius
        {
            get
            {
                return _radius;
            }
            set
            {
                // Marks the radius as chosen so the 15-per-item default stops overwriting it; for
                // example, 6 items would otherwise get radius 90.
                this._radiusSet = true;
                this._radius = value;
            }
        }
    }
}
