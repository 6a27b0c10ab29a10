/*
 * Typed wrapper over a native NxCapsuleShape belonging to an actor, created only through
 * FromUnmanagedPointer. Its disposal override releases nothing of its own, since _CleanupDispose
 * is empty, and chains to the base class.
 */
using System;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
    public class CapsuleShape : BaseShape
    {
        #region Constructor(s)

        unsafe private CapsuleShape(NxCapsuleShape * capsuleShape, Actor actor): base((NxShape *)capsuleShape, actor)
        {
        }

        #endregion


        #region Private Methods

        private void _Dispose()
        {
            _CleanupDispose();
        }
        private void _CleanupDispose()
        {
        }

        #endregion


        #region Public Methods

        [CLSCompliant(false)]
        unsafe public static CapsuleShape FromUnmanagedPointer(Actor actor, NxCapsuleShape * capsuleShape)
        {
            return new CapsuleShape(capsuleShape, actor);
        }

        #endregion


        #region Public Properties

        [CLSCompliant(false)]
        unsafe new public NxCapsuleShape * UnmanagedPointer{get{return (NxCapsuleShape *)base.UnmanagedPointer;}}

        #endregion


        #region Protected Methods

        /// <summary>
        /// Both branches pass the same flag on to the base. The finally block makes the base
        /// disposal run even if the local step throws. The disposing branch goes through _Dispose,
        /// which only forwards to _CleanupDispose.
        /// </summary>
        protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                try
                {
                    this._Dispose();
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
