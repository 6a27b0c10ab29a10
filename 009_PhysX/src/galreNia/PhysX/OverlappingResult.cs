/*
 * Immutable result of an overlap test: whether anything overlapped, plus an index array, both set
 * by the constructor. Dispose releases nothing.
 */
using System;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
    public class OverlappingResult : IDisposable
    {
        #region Private Attribute(s)

        private bool _overlap;
        private int[] _indices;

        #endregion


        #region Constructor(s)

        public OverlappingResult([MarshalAs(UnmanagedType.U1)] bool overlap, int[] indices)
        {
            _overlap = overlap;
            // The array is stored by reference, so Indices hands every caller this same array, and
            // changes made through it are visible to all holders.
            _indices = indices;
        }

        #endregion


        #region Private Methods

        private void _CleanupDispose()
        {
        }

        #endregion


        #region Public Properties

        public bool Overlap{[return: MarshalAs(UnmanagedType.U1)] get{return _overlap;}}
        public int[] Indices{get{return _indices;}}

        #endregion


        #region Protected Method(s)

        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
                this._CleanupDispose();
        }

        #endregion


        #region Public Methods

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }

        #endregion
    }
}
