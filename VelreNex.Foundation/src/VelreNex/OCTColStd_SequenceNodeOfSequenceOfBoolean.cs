/*
 * Wraps a handle to a native sequence node for booleans, deriving from OCTCollection_SeqNode. The
 * pointer constructors allocate an 8-byte block with NativeModule.OperatorNew, copy one long from
 * the caller's handle into it, and pass the block to NativeModule.BeginScope. That block becomes
 * NativeHandle, and GetHandle returns it. The inner try/finally protects the new block, and the
 * outer one disposes the base part if construction does not complete.
 */
namespace VelreNex
{
    using VelreNex;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTColStd_SequenceNodeOfSequenceOfBoolean : OCTCollection_SeqNode
    {
        public unsafe OCTColStd_SequenceNodeOfSequenceOfBoolean(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // One long's worth of memory, filled below from the caller's handle.
                Handle_TColStd_SequenceNodeOfSequenceOfBoolean* handle1 = (Handle_TColStd_SequenceNodeOfSequenceOfBoolean*)NativeModule.OperatorNew(8);
                bool flag1 = false;
                Handle_TColStd_SequenceNodeOfSequenceOfBoolean* handleTColStdSequenceNodeOfSequenceOfBoolean;
                Handle_TColStd_SequenceNodeOfSequenceOfBoolean* handleTColStdSequenceNodeOfSequenceOfBoolean1;
                try
                {
                    // When allocation gives null, nothing is copied, BeginScope is not called, and
                    // NativeHandle becomes null. When it succeeds, the caller's handle must be
                    // non-null and point to 8 readable bytes, because they are copied into the
                    // block.
                    if (handle1 == null)
                    {
                        handleTColStdSequenceNodeOfSequenceOfBoolean = null;
                    }
                    else
                    {
                        *(long*)handle1 = *(long*)handle;
                        // Operates on the filled block, viewed as Handle_Standard_Transient*.
                        NativeModule.BeginScope((Handle_Standard_Transient*)handle1);
                        handleTColStdSequenceNodeOfSequenceOfBoolean = handle1;
                    }
                    handleTColStdSequenceNodeOfSequenceOfBoolean1 = handleTColStdSequenceNodeOfSequenceOfBoolean;
                    // Reached only when the copy and BeginScope both returned. Otherwise the
                    // finally block gives the block and NativeModule.OperatorDelete to
                    // ___CxxCallUnwindDelDtor, since the block has no other owner yet.
                    flag1 = true;
                }
                finally
                {
                    if (!flag1)
                    {
                        NativeModule.___CxxCallUnwindDelDtor((NativeModule.DeleteHandler)NativeModule.OperatorDelete, handle1);
                    }
                }
                // Keeps the newly allocated block rather than the pointer the caller supplied.
                this.NativeHandle = handleTColStdSequenceNodeOfSequenceOfBoolean1;
                this._isOwner = true;
                // An exception before this point leads the outer finally block to call
                // base.Dispose(true).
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
        /// Same three steps as the one-argument constructor. Ownership comes from isOwner, but the
        /// 8-byte block is created in either case.
        /// </summary>
        public unsafe OCTColStd_SequenceNodeOfSequenceOfBoolean(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_TColStd_SequenceNodeOfSequenceOfBoolean* handle1 = (Handle_TColStd_SequenceNodeOfSequenceOfBoolean*)NativeModule.OperatorNew(8);
                bool flag1 = false;
                Handle_TColStd_SequenceNodeOfSequenceOfBoolean* handleTColStdSequenceNodeOfSequenceOfBoolean;
                Handle_TColStd_SequenceNodeOfSequenceOfBoolean* handleTColStdSequenceNodeOfSequenceOfBoolean1;
                try
                {
                    if (handle1 == null)
                    {
                        handleTColStdSequenceNodeOfSequenceOfBoolean = null;
                    }
                    else
                    {
                        *(long*)handle1 = *(long*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)handle1);
                        handleTColStdSequenceNodeOfSequenceOfBoolean = handle1;
                    }
                    handleTColStdSequenceNodeOfSequenceOfBoolean1 = handleTColStdSequenceNodeOfSequenceOfBoolean;
                    // Once true, the inner finally block leaves the block in place.
                    flag1 = true;
                }
                finally
                {
                    if (!flag1)
                    {
                        NativeModule.___CxxCallUnwindDelDtor((NativeModule.DeleteHandler)NativeModule.OperatorDelete, handle1);
                    }
                }
                this.NativeHandle = handleTColStdSequenceNodeOfSequenceOfBoolean1;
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
        /// No native memory is allocated, and NativeHandle stays null.
        /// </summary>
        public unsafe OCTColStd_SequenceNodeOfSequenceOfBoolean(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_TColStd_SequenceNodeOfSequenceOfBoolean* GetHandle()
        {
            Handle_TColStd_SequenceNodeOfSequenceOfBoolean* f = (Handle_TColStd_SequenceNodeOfSequenceOfBoolean*)this.NativeHandle;
            return f;
        }

    }
}
