/*
 * Wraps a native STEPConstruct_DataMapIteratorOfDataMapOfAsciiStringTransient pointer in the
 * OCTCollection_BasicMapIterator wrapper family, keeping the pointer and the ownership flag in
 * fields it inherits.
 */
namespace VelreNex
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCSTEPConstruct_DataMapIteratorOfDataMapOfAsciiStringTransient : OCTCollection_BasicMapIterator
    {
        /// <summary>
        /// The base is built first through its OCDummy path with a null argument, then NativeHandle
        /// is overwritten with handle. On the .NET Framework a thread abort waits until a finally
        /// block ends, so both assignments complete together.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapIteratorOfDataMapOfAsciiStringTransient(void * handle) : base((OCDummy)null)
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
        /// Same sequence as above, but the caller decides whether the wrapper owns the pointer.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapIteratorOfDataMapOfAsciiStringTransient(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

        public unsafe OCSTEPConstruct_DataMapIteratorOfDataMapOfAsciiStringTransient(OCDummy dummy) : base(dummy)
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
        /// Returns the stored pointer as the iterator type, or null for an object built from a
        /// dummy.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe STEPConstruct_DataMapIteratorOfDataMapOfAsciiStringTransient* GetHandle()
        {
            return (STEPConstruct_DataMapIteratorOfDataMapOfAsciiStringTransient*)(void*)(this.NativeHandle);
        }

    }
}
