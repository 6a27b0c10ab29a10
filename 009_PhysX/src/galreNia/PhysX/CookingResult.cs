/*
 * Immutable record of a cooking attempt: a success flag and an error message, both fixed by the
 * constructor. Dispose releases nothing, because _CleanupDispose is empty.
 */
using System;
using System.Runtime.InteropServices;

namespace galreNia.PhysX
{
    public class CookingResult : IDisposable
    {
        #region Private Attribute(s)

        private bool _validCook;
        private string _errorMessage;

        #endregion


        #region Constructor(s)

        /// <summary>
        /// The U1 attribute marshals the bool as a single byte for interop callers; the message is
        /// stored as given, including null.
        /// </summary>
        public CookingResult([MarshalAs(UnmanagedType.U1)] bool validCook, string errorMessage)
        {
            _validCook = validCook;
            _errorMessage = errorMessage;
        }

        #endregion


        #region Private Methods

        private void _CleanupDispose()
        {
        }

        #endregion


        #region Public Properties

        public bool ValidCook{[return: MarshalAs(UnmanagedType.U1)] get{return _validCook;}}
        public string ErrorMessage{get{return _errorMessage;}}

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
