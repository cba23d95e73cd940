/*
 * Wraps a sequence-node handle, deriving from OCTCollection_SeqNode. Unlike the map wrappers, the
 * pointer constructors do not keep the caller's pointer. They allocate a fresh 8-byte block with
 * NativeModule.OperatorNew, copy the first 8 bytes at the caller's handle into it, pass the block
 * to NativeModule.BeginScope, and store the block as NativeHandle. GetHandle therefore returns the
 * wrapper's own block. An inner try/finally covers the new block, and an outer one covers the base
 * object.
 */
namespace VelreNex
{
    using VelreNex;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTColStd_SequenceNodeOfSequenceOfAddress : OCTCollection_SeqNode
    {

        public unsafe OCTColStd_SequenceNodeOfSequenceOfAddress(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // Eight bytes is the size of the single long copied below. This block, not the
                // caller's memory, becomes NativeHandle.
                Handle_TColStd_SequenceNodeOfSequenceOfAddress* handle1 = (Handle_TColStd_SequenceNodeOfSequenceOfAddress*)NativeModule.OperatorNew(8);
                bool flag1 = false;
                Handle_TColStd_SequenceNodeOfSequenceOfAddress* handleTColStdSequenceNodeOfSequenceOfAddress;
                Handle_TColStd_SequenceNodeOfSequenceOfAddress* handleTColStdSequenceNodeOfSequenceOfAddress1;
                try
                {
                    // If allocation returns null, the copy and BeginScope are skipped and
                    // NativeHandle ends up null, with no exception raised. Otherwise the long at
                    // handle is copied into the block, so handle must be non-null and readable for
                    // 8 bytes.
                    if (handle1 == null)
                    {
                        handleTColStdSequenceNodeOfSequenceOfAddress = null;
                    }
                    else
                    {
                        *(long*)handle1 = *(long*)handle;
                        // Receives the block only after it has been filled, cast to
                        // Handle_Standard_Transient*.
                        NativeModule.BeginScope((Handle_Standard_Transient*)handle1);
                        handleTColStdSequenceNodeOfSequenceOfAddress = handle1;
                    }
                    handleTColStdSequenceNodeOfSequenceOfAddress1 = handleTColStdSequenceNodeOfSequenceOfAddress;
                    // Becomes true once the block is filled and passed on. If the copy or
                    // BeginScope throws first, the finally block hands the block and
                    // NativeModule.OperatorDelete to ___CxxCallUnwindDelDtor, since nothing else
                    // references the block at that point.
                    flag1 = true;
                }
                finally
                {
                    if (!flag1)
                    {
                        NativeModule.___CxxCallUnwindDelDtor((NativeModule.DeleteHandler)NativeModule.OperatorDelete, handle1);
                    }
                }
                // Stores the new block. The wrapper keeps no reference to the caller's handle.
                this.NativeHandle = handleTColStdSequenceNodeOfSequenceOfAddress1;
                this._isOwner = true;
                // Outer guard: if anything above threw, including after the inner finally block
                // ran, base.Dispose(true) runs below.
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Performs the same allocate, copy and BeginScope steps as the one-argument constructor.
        /// With isOwner false, the 8-byte block is still allocated here; only _isOwner differs.
        /// </summary>
        public unsafe OCTColStd_SequenceNodeOfSequenceOfAddress(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_TColStd_SequenceNodeOfSequenceOfAddress* handle1 = (Handle_TColStd_SequenceNodeOfSequenceOfAddress*)NativeModule.OperatorNew(8);
                bool flag1 = false;
                Handle_TColStd_SequenceNodeOfSequenceOfAddress* handleTColStdSequenceNodeOfSequenceOfAddress;
                Handle_TColStd_SequenceNodeOfSequenceOfAddress* handleTColStdSequenceNodeOfSequenceOfAddress1;
                try
                {
                    if (handle1 == null)
                    {
                        handleTColStdSequenceNodeOfSequenceOfAddress = null;
                    }
                    else
                    {
                        *(long*)handle1 = *(long*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)handle1);
                        handleTColStdSequenceNodeOfSequenceOfAddress = handle1;
                    }
                    handleTColStdSequenceNodeOfSequenceOfAddress1 = handleTColStdSequenceNodeOfSequenceOfAddress;
                    // Marks the inner steps as complete, so the finally block below leaves the new
                    // block alone.
                    flag1 = true;
                }
                finally
                {
                    if (!flag1)
                    {
                        NativeModule.___CxxCallUnwindDelDtor((NativeModule.DeleteHandler)NativeModule.OperatorDelete, handle1);
                    }
                }
                this.NativeHandle = handleTColStdSequenceNodeOfSequenceOfAddress1;
                this._isOwner = isOwner;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Placeholder form: no allocation, and NativeHandle is null.
        /// </summary>
        public unsafe OCTColStd_SequenceNodeOfSequenceOfAddress(OCDummy dummy) : base(dummy)
        {
            bool flag = false;
            try
            {
                this.NativeHandle = null;
                flag = true;
            }
            finally
            {
                if (!flag)
                {
                    base.Dispose(true);
                }
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_TColStd_SequenceNodeOfSequenceOfAddress* GetHandle()
        {
            Handle_TColStd_SequenceNodeOfSequenceOfAddress* f = (Handle_TColStd_SequenceNodeOfSequenceOfAddress*)this.NativeHandle;
            return f;
        }
    }
}
