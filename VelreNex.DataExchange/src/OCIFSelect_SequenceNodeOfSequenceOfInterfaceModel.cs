/*
 * Wraps a native IFSelect_SequenceNodeOfSequenceOfInterfaceModel handle as an
 * OCTCollection_SeqNode. The pointer constructors duplicate the caller's Handle value into a fresh
 * 8-byte block from Module1.cwns, run Module1.cwnp on that copy and keep the block in
 * NativeHandle, which GetHandle returns cast to the typed handle. The OCDummy constructor stores
 * null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIFSelect_SequenceNodeOfSequenceOfInterfaceModel : OCTCollection_SeqNode
    {
        public unsafe OCIFSelect_SequenceNodeOfSequenceOfInterfaceModel(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // Requests an 8-byte block and copies the Handle value that handle points to into
                // it. handle is dereferenced without a check, so it must be a valid pointer.
                global::Handle_IFSelect_SequenceNodeOfSequenceOfInterfaceModel* handleCopy = (global::Handle_IFSelect_SequenceNodeOfSequenceOfInterfaceModel*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SequenceNodeOfSequenceOfInterfaceModel*)handle;
                    // cwnp is given the copy cast to Handle_Standard_Transient, not the caller's
                    // handle.
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                _isOwner = true;
            }
            catch
            {
                // The exception is rethrown after base.Dispose(true), so the caller still sees the
                // original exception.
                base.Dispose(true);
                throw;
            }
        }
        public unsafe OCIFSelect_SequenceNodeOfSequenceOfInterfaceModel(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                global::Handle_IFSelect_SequenceNodeOfSequenceOfInterfaceModel* handleCopy = (global::Handle_IFSelect_SequenceNodeOfSequenceOfInterfaceModel*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SequenceNodeOfSequenceOfInterfaceModel*)handle;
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

        /// <summary>
        /// Produces a wrapper with no native object behind it, and a derived class must set
        /// NativeHandle.
        /// </summary>
        public unsafe OCIFSelect_SequenceNodeOfSequenceOfInterfaceModel(global::VelreNex.OCDummy dummy)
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
        public unsafe global::Handle_IFSelect_SequenceNodeOfSequenceOfInterfaceModel* GetHandle()
        {
            return (global::Handle_IFSelect_SequenceNodeOfSequenceOfInterfaceModel*)(void*)NativeHandle;
        }

    }


}
