/*
 * Gives managed code a wrapper around a native IFSelect_SequenceNodeOfSequenceOfGeneralModifier
 * handle, placed under OCTCollection_SeqNode. Each pointer constructor obtains an 8-byte block
 * from Module1.cwns, copies the Handle value that handle points to into it, hands the copy to
 * Module1.cwnp and stores it as NativeHandle. GetHandle returns that stored pointer typed as the
 * handle. The OCDummy path stores null instead.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIFSelect_SequenceNodeOfSequenceOfGeneralModifier : OCTCollection_SeqNode
    {
        public unsafe OCIFSelect_SequenceNodeOfSequenceOfGeneralModifier(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                global::Handle_IFSelect_SequenceNodeOfSequenceOfGeneralModifier* handleCopy = (global::Handle_IFSelect_SequenceNodeOfSequenceOfGeneralModifier*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SequenceNodeOfSequenceOfGeneralModifier*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public unsafe OCIFSelect_SequenceNodeOfSequenceOfGeneralModifier(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                global::Handle_IFSelect_SequenceNodeOfSequenceOfGeneralModifier* handleCopy = (global::Handle_IFSelect_SequenceNodeOfSequenceOfGeneralModifier*)(IntPtr)(global::Module1.cwns((global::System.UIntPtr)((ulong)8L)));
                if (handleCopy != null)
                {
                    *handleCopy = *(global::Handle_IFSelect_SequenceNodeOfSequenceOfGeneralModifier*)handle;
                    global::Module1.cwnp((global::Handle_Standard_Transient*)handleCopy);
                }
                NativeHandle = (void*)handleCopy;
                // This constructor takes the ownership flag from the caller instead of fixing it
                // to true as the one-argument constructor does.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCIFSelect_SequenceNodeOfSequenceOfGeneralModifier(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // NativeHandle is left null, so GetHandle returns null until a derived class
                // assigns it.
                NativeHandle = (void*)((void*)(null));
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Hidden from editor completion. The returned pointer is NativeHandle reinterpreted
        /// without a check, so it is null after the OCDummy constructor or a failed cwns request.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::Handle_IFSelect_SequenceNodeOfSequenceOfGeneralModifier* GetHandle()
        {
            return (global::Handle_IFSelect_SequenceNodeOfSequenceOfGeneralModifier*)(void*)NativeHandle;
        }

    }


}
