/*
 * Wraps a native IFSelect_SequenceNodeOfTSeqOfDispatch handle for use under OCTCollection_SeqNode.
 * A pointer constructor copies the Handle value behind handle into an 8-byte block from
 * Module1.cwns, calls Module1.cwnp on the copy and records the block in NativeHandle, along with
 * the ownership flag. GetHandle casts NativeHandle back to the typed handle pointer. The OCDummy
 * constructor stores null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIFSelect_SequenceNodeOfTSeqOfDispatch : OCTCollection_SeqNode
    {
        public unsafe OCIFSelect_SequenceNodeOfTSeqOfDispatch(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                global::Handle_IFSelect_SequenceNodeOfTSeqOfDispatch* handleCopy = (global::Handle_IFSelect_SequenceNodeOfTSeqOfDispatch*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SequenceNodeOfTSeqOfDispatch*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                // NativeHandle points to the wrapper's own copy, or is null when cwns returned
                // null. The caller's handle pointer is not kept.
                NativeHandle = (void*)handleCopy;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public unsafe OCIFSelect_SequenceNodeOfTSeqOfDispatch(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                global::Handle_IFSelect_SequenceNodeOfTSeqOfDispatch* handleCopy = (global::Handle_IFSelect_SequenceNodeOfTSeqOfDispatch*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SequenceNodeOfTSeqOfDispatch*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                // Here ownership comes from the caller, while the one-argument constructor fixes
                // it to true.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCIFSelect_SequenceNodeOfTSeqOfDispatch(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                NativeHandle = (void*)((void*)(null));
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns NativeHandle reinterpreted as the typed handle pointer without checking it, so
        /// callers must be ready for null.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::Handle_IFSelect_SequenceNodeOfTSeqOfDispatch* GetHandle()
        {
            return (global::Handle_IFSelect_SequenceNodeOfTSeqOfDispatch*)(void*)NativeHandle;
        }

    }


}
