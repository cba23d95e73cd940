/*
 * Wraps a native Transfer_ProcessForTransient as an OCMMgt_TShared subclass. Each pointer
 * constructor takes a block from Module1.cwns(8UL), copies one long read through handle into it,
 * passes it to Module1.cwnp and stores the block, not handle, as NativeHandle. If construction
 * throws, base.Dispose(true) runs. The OCDummy constructor is also the first stage of
 * OCTransfer_TransientProcess construction.
 */
namespace VelreNex
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public partial class OCTransfer_ProcessForTransient : OCMMgt_TShared
    {
        /// <summary>
        /// handle must be non-null and readable for eight bytes, because one long is read through
        /// it below.
        /// </summary>
        public unsafe OCTransfer_ProcessForTransient(void * handle) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                // The block's address, not the caller's pointer, becomes the wrapper's
                // NativeHandle.
                Handle_Transfer_ProcessForTransient* rHandle = (Handle_Transfer_ProcessForTransient*)Module1.cwns(8UL);
                // When cwns returns null the copy and cwnp are skipped, leaving NativeHandle null.
                if (rHandle != null)
                {
                    *(long*)rHandle = *(long*)handle;
                    Module1.cwnp((Handle_Standard_Transient*)rHandle);
                }
                // Example: if handle points at a long holding V, the block at rHandle holds V too,
                // and GetHandle later returns rHandle.
                NativeHandle =(void*)rHandle;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                // constructed stays false only when a statement above threw; base.Dispose(true)
                // cleans up before the exception continues.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same block handling, with ownership taken from isOwner.
        /// </summary>
        public unsafe OCTransfer_ProcessForTransient(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                Handle_Transfer_ProcessForTransient* rHandle = (Handle_Transfer_ProcessForTransient*)Module1.cwns(8UL);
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
        /// Leaves NativeHandle null. Subclasses chain through here before writing their own handle.
        /// </summary>
        public unsafe OCTransfer_ProcessForTransient(OCDummy dummy) : base(dummy)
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
        /// Returns the constructor's block typed as Handle_Transfer_ProcessForTransient.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Transfer_ProcessForTransient* GetHandle()
        {
            return (Handle_Transfer_ProcessForTransient*)(void*)(this.NativeHandle);
        }

    }
}
