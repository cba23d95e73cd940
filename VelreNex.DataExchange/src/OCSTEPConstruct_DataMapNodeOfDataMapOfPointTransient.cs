/*
 * Wraps a native STEPConstruct_DataMapNodeOfDataMapOfPointTransient. The wrapper keeps its own
 * block rather than the caller's pointer: a block is taken from Module1.cwns(8UL), one long copied
 * from handle is written into it, the block goes to Module1.cwnp, and its address becomes
 * NativeHandle. A failure during construction triggers base.Dispose(true).
 */
namespace VelreNex
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCSTEPConstruct_DataMapNodeOfDataMapOfPointTransient : OCTCollection_MapNode
    {
        public unsafe OCSTEPConstruct_DataMapNodeOfDataMapOfPointTransient(void * handle) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                // Reads one long through handle below, so handle must not be null or point at
                // fewer than eight bytes.
                Handle_STEPConstruct_DataMapNodeOfDataMapOfPointTransient* rHandle = (Handle_STEPConstruct_DataMapNodeOfDataMapOfPointTransient*)Module1.cwns(8UL);
                // A null result from cwns skips both the copy and cwnp, and the wrapper then
                // stores a null handle.
                if (rHandle != null)
                {
                    *(long*)rHandle = *(long*)handle;
                    Module1.cwnp((Handle_Standard_Transient*)rHandle);
                }
                // Example: with handle pointing at a long holding V, the block now holds V, and
                // the wrapper stores the block's address rather than handle.
                NativeHandle =(void*)rHandle;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                // constructed is still false only if an earlier statement threw; cleanup then goes
                // through base.Dispose(true) and the exception propagates.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Identical block handling; only the ownership flag comes from the caller.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapNodeOfDataMapOfPointTransient(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                Handle_STEPConstruct_DataMapNodeOfDataMapOfPointTransient* rHandle = (Handle_STEPConstruct_DataMapNodeOfDataMapOfPointTransient*)Module1.cwns(8UL);
                if (rHandle != null)
                {
                    *(long*)rHandle = *(long*)handle;
                    Module1.cwnp((Handle_Standard_Transient*)rHandle);
                }
                NativeHandle=(void*)rHandle;
                _isOwner = isOwner;
                constructed = true;
            }
            finally
            {
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// No block is obtained here; NativeHandle stays null.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapNodeOfDataMapOfPointTransient(OCDummy dummy) : base(dummy)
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
        /// Typed view of the constructor's block, not of the caller's pointer.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_STEPConstruct_DataMapNodeOfDataMapOfPointTransient* GetHandle()
        {
            return (Handle_STEPConstruct_DataMapNodeOfDataMapOfPointTransient*)(void*)(this.NativeHandle);
        }

    }
}
