/*
 * Wraps a native Transfer_TransientProcess as a subclass of OCTransfer_ProcessForTransient. Its
 * pointer constructors repeat the parent's block pattern with Module1.cwns(8UL) and Module1.cwnp,
 * but on their own handle type, after the parent has been built through its OCDummy path.
 */
namespace VelreNex
{
    using System.Runtime.InteropServices;
    using System.ComponentModel;

    public class OCTransfer_TransientProcess : OCTransfer_ProcessForTransient
    {
        /// <summary>
        /// Construction order: OCMMgt_TShared receives null, then the parent's OCDummy constructor
        /// sets NativeHandle to null, and only then does this body run and overwrite it.
        /// </summary>
        public unsafe OCTransfer_TransientProcess(void * handle) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                // One long is read through handle below, so a null or short handle faults and
                // leaves constructed false.
                Handle_Transfer_TransientProcess* rHandle = (Handle_Transfer_TransientProcess*)Module1.cwns(8UL);
                if (rHandle != null)
                {
                    *(long*)rHandle = *(long*)handle;
                    Module1.cwnp((Handle_Standard_Transient*)rHandle);
                }
                // Example: with handle pointing at a long holding V, the new block holds V and
                // becomes NativeHandle, replacing the null the parent stored.
                NativeHandle =(void*)rHandle;
                _isOwner = true;
                constructed = true;
            }
            finally
            {
                // On failure, base.Dispose(true) runs before the exception propagates.
                if (!constructed)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Identical steps; ownership follows isOwner.
        /// </summary>
        public unsafe OCTransfer_TransientProcess(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool constructed = false;
            try
            {
                Handle_Transfer_TransientProcess* rHandle = (Handle_Transfer_TransientProcess*)Module1.cwns(8UL);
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
        /// Both this body and the parent's OCDummy constructor leave NativeHandle null.
        /// </summary>
        public unsafe OCTransfer_TransientProcess(OCDummy dummy) : base(dummy)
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
        /// Returns the block typed as Handle_Transfer_TransientProcess, hiding the parent's
        /// GetHandle of the same name.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Transfer_TransientProcess* GetHandle()
        {
            return (Handle_Transfer_TransientProcess*)(void*)(this.NativeHandle);
        }

    }
}
