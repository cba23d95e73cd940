/*
 * Wraps a native STEPConstruct_DataMapNodeOfDataMapOfAsciiStringTransient through a separate
 * block, not through the caller's pointer itself. Each pointer-taking constructor gets a block
 * from Module1.cwns(8UL), copies one long from the caller's memory into it, passes it to
 * Module1.cwnp and keeps the block as NativeHandle. If any of that throws, base.Dispose(true) runs
 * before the exception leaves.
 */
namespace VelreNex
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCSTEPConstruct_DataMapNodeOfDataMapOfAsciiStringTransient : OCTCollection_MapNode
    {
        public unsafe OCSTEPConstruct_DataMapNodeOfDataMapOfAsciiStringTransient(void * handle) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                // handle must point at readable memory holding at least one long. A null handle
                // faults on the copy below and leaves constructed false.
                Handle_STEPConstruct_DataMapNodeOfDataMapOfAsciiStringTransient* rHandle = (Handle_STEPConstruct_DataMapNodeOfDataMapOfAsciiStringTransient*)Module1.cwns(8UL);
                // If cwns returns null, the copy and the cwnp call are skipped and NativeHandle
                // ends up null.
                if (rHandle != null)
                {
                    *(long*)rHandle = *(long*)handle;
                    Module1.cwnp((Handle_Standard_Transient*)rHandle);
                }
                // Example: if handle points at a long with value V, the block at rHandle now holds
                // V as well, and NativeHandle is rHandle rather than handle.
                NativeHandle =(void*)rHandle;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                // Reached with constructed false only when a step above threw; the partly built
                // wrapper goes to base.Dispose(true) and the exception continues outward.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        public unsafe OCSTEPConstruct_DataMapNodeOfDataMapOfAsciiStringTransient(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                Handle_STEPConstruct_DataMapNodeOfDataMapOfAsciiStringTransient* rHandle = (Handle_STEPConstruct_DataMapNodeOfDataMapOfAsciiStringTransient*)Module1.cwns(8UL);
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
        /// Skips the block step entirely and leaves a null handle.
        /// </summary>
        public unsafe OCSTEPConstruct_DataMapNodeOfDataMapOfAsciiStringTransient(OCDummy dummy) : base(dummy)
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
        /// Returns the address of the block filled by the constructor, not the pointer the caller
        /// originally passed.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_STEPConstruct_DataMapNodeOfDataMapOfAsciiStringTransient* GetHandle()
        {
            return (Handle_STEPConstruct_DataMapNodeOfDataMapOfAsciiStringTransient*)(void*)(this.NativeHandle);
        }

    }
}
