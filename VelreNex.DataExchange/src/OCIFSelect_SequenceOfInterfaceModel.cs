/*
 * Wraps a native IFSelect_SequenceOfInterfaceModel pointer as an OCTCollection_BaseSequence. Each
 * pointer constructor keeps the given pointer directly in NativeHandle, with no copy, together
 * with an ownership flag. GetHandle returns it as IFSelect_SequenceOfInterfaceModel*. The OCDummy
 * constructor stores null.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIFSelect_SequenceOfInterfaceModel : OCTCollection_BaseSequence
    {
        public unsafe OCIFSelect_SequenceOfInterfaceModel(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // The stored pointer is the caller's own, so the wrapper and the caller share one
                // native object. A null handle is kept as null.
                NativeHandle = (void*)(handle);
                _isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }
        public unsafe OCIFSelect_SequenceOfInterfaceModel(void* handle, [global::System.Runtime.InteropServices.MarshalAsAttribute(global::System.Runtime.InteropServices.UnmanagedType.U1)]bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                NativeHandle = (void*)(handle);
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCIFSelect_SequenceOfInterfaceModel(global::VelreNex.OCDummy dummy)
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
        /// Hidden from editor completion. Returns the stored pointer without a check, and it is
        /// null after the OCDummy constructor.
        /// </summary>
        [EditorBrowsableAttribute(EditorBrowsableState.Never)]
        public unsafe global::IFSelect_SequenceOfInterfaceModel* GetHandle()
        {
            return (global::IFSelect_SequenceOfInterfaceModel*)(void*)NativeHandle;
        }

    }


}
