/*
 * Wraps a native IFSelect_SequenceNodeOfSequenceOfAppliedModifiers handle so it can be used
 * through the OCTCollection_SeqNode hierarchy. The pointer constructors copy the caller's Handle
 * value into an 8-byte block obtained from Module1.cwns, pass that copy to Module1.cwnp and keep
 * it in NativeHandle. GetHandle later reads NativeHandle back as the typed handle pointer. The
 * OCDummy constructor leaves NativeHandle null for a derived class to fill in.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIFSelect_SequenceNodeOfSequenceOfAppliedModifiers : OCTCollection_SeqNode
    {
        public unsafe OCIFSelect_SequenceNodeOfSequenceOfAppliedModifiers(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // handle must point to a readable Handle value, because it is dereferenced without
                // a check. The wrapper keeps its own copy in the new block rather than the
                // caller's pointer.
                global::Handle_IFSelect_SequenceNodeOfSequenceOfAppliedModifiers* handleCopy = (global::Handle_IFSelect_SequenceNodeOfSequenceOfAppliedModifiers*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                // If cwns returns null, the copy and the cwnp call are skipped, so NativeHandle
                // ends up null.
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SequenceNodeOfSequenceOfAppliedModifiers*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                _isOwner = true;
            }
            catch
            {
                // The base part is disposed before the exception is rethrown, so a failed
                // construction does not leave it half set up.
                base.Dispose(true);
                throw;
            }
        }
        public unsafe OCIFSelect_SequenceNodeOfSequenceOfAppliedModifiers(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                global::Handle_IFSelect_SequenceNodeOfSequenceOfAppliedModifiers* handleCopy = (global::Handle_IFSelect_SequenceNodeOfSequenceOfAppliedModifiers*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SequenceNodeOfSequenceOfAppliedModifiers*)handle;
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

        public unsafe OCIFSelect_SequenceNodeOfSequenceOfAppliedModifiers(global::VelreNex.OCDummy dummy)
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

        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::Handle_IFSelect_SequenceNodeOfSequenceOfAppliedModifiers* GetHandle()
        {
            return (global::Handle_IFSelect_SequenceNodeOfSequenceOfAppliedModifiers*)(void*)NativeHandle;
        }

    }


}
