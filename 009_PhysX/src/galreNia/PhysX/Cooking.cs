/*
 * Holds the native cooking interface and a user output stream in static fields, so every instance
 * and the static UnmanagedPointer share one pair. The constructor is protected. Dispose dispatches
 * to _Dispose or _DisposeFinalizer depending on whether it was called explicitly.
 */
using System;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
    public partial class Cooking : IDisposable
    {
        #region Private Attribute(s)

        private static unsafe NxCookingInterface * _cooking;
        private static UserOutputStream _userOutputStream;

        #endregion


        #region Constructor(s)

        protected Cooking()
        {
        }

        #endregion


        #region System.IDisposable

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                _Dispose();
            }
            else
            {
                _DisposeFinalizer();
            }
        }

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion


        #region Public Properties

        [CLSCompliant(false)]
        public static unsafe NxCookingInterface * UnmanagedPointer{get{return _cooking;}}

        #endregion
    }
}
