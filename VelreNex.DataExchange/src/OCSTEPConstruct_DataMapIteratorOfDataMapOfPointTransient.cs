/*
 * Gives managed code an iterator wrapper over a native
 * STEPConstruct_DataMapIteratorOfDataMapOfPointTransient pointer, reusing the handle and ownership
 * fields of OCTCollection_BasicMapIterator.
 */
namespace VelreNex
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCSTEPConstruct_DataMapIteratorOfDataMapOfPointTransient : OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// Calls the base OCDummy constructor with null, then replaces NativeHandle with the given
        /// pointer and claims ownership.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapIteratorOfDataMapOfPointTransient(void * handle) : base((OCDummy)null)
        {
            try
            {
            }
            finally
            {
                NativeHandle = handle;
                _isOwner = true;
            }
        }

        /// <summary>
        /// Same steps, but ownership comes from isOwner.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapIteratorOfDataMapOfPointTransient(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
            }
            finally
            {
                NativeHandle = handle;
                _isOwner = isOwner;
            }
        }

        /// <summary>
        /// Passes the dummy up to the base and leaves a null handle; _isOwner is not assigned here.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapIteratorOfDataMapOfPointTransient(OCDummy dummy) : base(dummy)
        {
            try
            {
            }
            finally
            {
                NativeHandle = ((void*)0);
            }
        }

        /// <summary>
        /// Unchecked cast of NativeHandle to the iterator type.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct_DataMapIteratorOfDataMapOfPointTransient* GetHandle()
        {
            return (STEPConstruct_DataMapIteratorOfDataMapOfPointTransient*)(void*)(this.NativeHandle);
        }

    }
}
