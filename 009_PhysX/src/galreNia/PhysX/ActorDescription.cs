/*
 * Describes an actor by pairing the base actor description with a notifying list of shape
 * descriptions. The constructor builds the list and sends its add and remove notifications to
 * ShapeAdded and ShapeRemoved. Disposal unhooks those handlers and drops the list, then lets the
 * base class finish.
 */
using System;
using System.Runtime.InteropServices;
using Microsoft.DirectX;


namespace galreNia.PhysX
{
    public partial class ActorDescription : BaseActorDescription
    {
        #region Private Attribute(s)

        /// <summary>
        /// Null after disposal, so Shapes then returns null.
        /// </summary>
        BaseShapeDescription.ShapeDescriptionCollection _shapes;

        #endregion


        #region Constructor(s)

        public ActorDescription() : base()
        {
            // If building the list or hooking its events throws, the base part is disposed before
            // the original exception is rethrown.
            try
            {
                _shapes = new BaseShapeDescription.ShapeDescriptionCollection();

                _shapes.onAdd += new EventHandlerItem<BaseShapeDescription>(this.ShapeAdded);
                _shapes.onRemove += new EventHandlerItem<BaseShapeDescription>(this.ShapeRemoved);
            }
            catch
            {
                base.Dispose(true);

                throw;
            }
        }

        #endregion


        #region Private Methods

        private void _Dispose()
        {
            _CleanupDispose();
        }

        private void _CleanupDispose()
        {
            // A second cleanup call does nothing.
            if (_shapes == null)
                return;
            // A new delegate instance still unhooks the earlier one, because delegates compare
            // equal by target and method.
            _shapes.onAdd -= new EventHandlerItem<BaseShapeDescription>(this.ShapeAdded);
            _shapes.onRemove -= new EventHandlerItem<BaseShapeDescription>(this.ShapeRemoved);
            _shapes = null;
        }

        #endregion


        #region Public Properties

        public BaseShapeDescription.ShapeDescriptionCollection Shapes{get{return _shapes;}}
        
        #endregion


        #region Protected Method(s)

        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // In both branches the finally block makes the base disposal run even if unhooking the
            // handlers throws.
            if (disposing)
            {
                try
                {
                    this._CleanupDispose();
                }
                finally
                {
                    base.Dispose(true);
                }
            }
            else
            {
                try
                {
                    this._CleanupDispose();
                }
                finally
                {
                    base.Dispose(false);
                }
            }
        }

        #endregion
    }
}
