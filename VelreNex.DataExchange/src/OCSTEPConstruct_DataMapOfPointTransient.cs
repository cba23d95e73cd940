/*
 * Exposes a native STEPConstruct_DataMapOfPointTransient pointer as an OCTCollection_BasicMap
 * wrapper, using the base's handle and ownership fields.
 */
namespace VelreNex
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCSTEPConstruct_DataMapOfPointTransient : OCTCollection_BasicMap
    {
        /// <summary>
        /// Base construction goes through the OCDummy path with null first; the given pointer and
        /// owned status are then written over it.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapOfPointTransient(void * handle) : base((OCDummy)null)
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
        /// Same as the single-pointer form, except ownership follows isOwner.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapOfPointTransient(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
        /// Leaves NativeHandle null and does not touch _isOwner.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapOfPointTransient(OCDummy dummy) : base(dummy)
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
        /// Returns NativeHandle cast without any check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct_DataMapOfPointTransient* GetHandle()
        {
            return (STEPConstruct_DataMapOfPointTransient*)(void*)(this.NativeHandle);
        }

    }
}
