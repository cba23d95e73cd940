/*
 * Wraps a native IFSelect_SequenceNodeOfTSeqOfSelection handle under OCTCollection_SeqNode. The
 * pointer constructors place a copy of the caller's Handle value in an 8-byte block from
 * Module1.cwns, pass it to Module1.cwnp and keep it in NativeHandle. GetHandle returns
 * NativeHandle typed as that handle. The OCDummy constructor leaves NativeHandle null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIFSelect_SequenceNodeOfTSeqOfSelection : OCTCollection_SeqNode
    {
        public unsafe OCIFSelect_SequenceNodeOfTSeqOfSelection(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // When cwns succeeds, the block receives a copy of *handle, and NativeHandle then
                // points to that block, not to handle itself.
                global::Handle_IFSelect_SequenceNodeOfTSeqOfSelection* handleCopy = (global::Handle_IFSelect_SequenceNodeOfTSeqOfSelection*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SequenceNodeOfTSeqOfSelection*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                _isOwner = true;
            }
            catch
            {
                // base.Dispose(true) runs before the throw. Without it, an exception here would
                // skip that cleanup on the base wrapper.
                base.Dispose(true);
                throw;
            }
        }
        public unsafe OCIFSelect_SequenceNodeOfTSeqOfSelection(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                global::Handle_IFSelect_SequenceNodeOfTSeqOfSelection* handleCopy = (global::Handle_IFSelect_SequenceNodeOfTSeqOfSelection*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SequenceNodeOfTSeqOfSelection*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCIFSelect_SequenceNodeOfTSeqOfSelection(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // NativeHandle stays null here, so GetHandle returns null until a derived class
                // sets it.
                NativeHandle = (void*)((void*)(null));
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::Handle_IFSelect_SequenceNodeOfTSeqOfSelection* GetHandle()
        {
            return (global::Handle_IFSelect_SequenceNodeOfTSeqOfSelection*)(void*)NativeHandle;
        }

    }


}
