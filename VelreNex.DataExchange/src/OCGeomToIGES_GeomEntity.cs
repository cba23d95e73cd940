/*
 * Wraps one native object pointer and notes, per instance, whether the wrapper was given ownership
 * of it.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;

namespace VelreNex
{
    public partial class OCGeomToIGES_GeomEntity : IDisposable
    {
        #region Destructor & IDisposable Support
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        protected bool _isOwner;
        public unsafe OCGeomToIGES_GeomEntity(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        /// <summary>
        /// Ownership comes from isOwner here, whereas the one-argument constructor above always
        /// sets it to true.
        /// </summary>
        public unsafe OCGeomToIGES_GeomEntity(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        #endregion
    }

}
