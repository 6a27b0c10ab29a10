using System;

namespace galreNia.PhysX
{
    public partial class ActorDescription
    {
        #region Private Methods

        /// <summary>
        /// Keeps the native description's shape list in step with <see cref="Shapes"/>.
        /// </summary>
        unsafe private void ShapeAdded(object sender, BaseShapeDescription item)
        {
            this.UnmanagedPointer->pushShape(item.UnmanagedPointer);
        }

        unsafe private void ShapeRemoved(object sender, BaseShapeDescription item)
        {
            this.UnmanagedPointer->removeShape(item.UnmanagedPointer);
        }

        #endregion
    }
}
