/*
 * Wraps a handle to a native sequence node for extended strings, deriving from
 * OCTCollection_SeqNode. The pointer constructors do not store the caller's pointer. They allocate
 * 8 bytes through NativeModule.OperatorNew, copy the long at the caller's handle into them, call
 * NativeModule.BeginScope on that block, and store the block as NativeHandle. If the caller passes
 * P, GetHandle later returns the new block's address, not P. Nested try/finally blocks free the
 * block on a failed inner step and dispose the base part on a failed outer one.
 */
namespace VelreNex
{
    using VelreNex;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTColStd_SequenceNodeOfSequenceOfExtendedString : OCTCollection_SeqNode
    {
        public unsafe OCTColStd_SequenceNodeOfSequenceOfExtendedString(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // Eight bytes match the one long copied from the caller's handle below.
                Handle_TColStd_SequenceNodeOfSequenceOfExtendedString* handle1 = (Handle_TColStd_SequenceNodeOfSequenceOfExtendedString*)NativeModule.OperatorNew(8);
                bool flag1 = false;
                Handle_TColStd_SequenceNodeOfSequenceOfExtendedString* handleTColStdSequenceNodeOfSequenceOfExtendedString;
                Handle_TColStd_SequenceNodeOfSequenceOfExtendedString* handleTColStdSequenceNodeOfSequenceOfExtendedString1;
                try
                {
                    // A null allocation result bypasses the copy and BeginScope, so NativeHandle
                    // ends up null without an exception. A successful one reads 8 bytes at handle,
                    // which therefore must be non-null.
                    if (handle1 == null)
                    {
                        handleTColStdSequenceNodeOfSequenceOfExtendedString = null;
                    }
                    else
                    {
                        *(long*)handle1 = *(long*)handle;
                        // Takes the filled block cast to Handle_Standard_Transient*.
                        NativeModule.BeginScope((Handle_Standard_Transient*)handle1);
                        handleTColStdSequenceNodeOfSequenceOfExtendedString = handle1;
                    }
                    handleTColStdSequenceNodeOfSequenceOfExtendedString1 = handleTColStdSequenceNodeOfSequenceOfExtendedString;
                    // Set only after the copy and BeginScope succeed. If either throws, the
                    // finally block passes the block and NativeModule.OperatorDelete to
                    // ___CxxCallUnwindDelDtor, because nothing else yet refers to the block.
                    flag1 = true;
                }
                finally
                {
                    if (!flag1)
                    {
                        NativeModule.___CxxCallUnwindDelDtor((NativeModule.DeleteHandler)NativeModule.OperatorDelete, handle1);
                    }
                }
                // NativeHandle becomes the wrapper's own block. The caller's pointer is not
                // retained.
                this.NativeHandle = handleTColStdSequenceNodeOfSequenceOfExtendedString1;
                this._isOwner = true;
                // If control never gets here, the outer finally block disposes through the base
                // class.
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
        /// Allocates, copies and calls BeginScope exactly as the one-argument constructor does.
        /// Only the ownership flag, taken from isOwner, differs.
        /// </summary>
        public unsafe OCTColStd_SequenceNodeOfSequenceOfExtendedString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_TColStd_SequenceNodeOfSequenceOfExtendedString* handle1 = (Handle_TColStd_SequenceNodeOfSequenceOfExtendedString*)NativeModule.OperatorNew(8);
                bool flag1 = false;
                Handle_TColStd_SequenceNodeOfSequenceOfExtendedString* handleTColStdSequenceNodeOfSequenceOfExtendedString;
                Handle_TColStd_SequenceNodeOfSequenceOfExtendedString* handleTColStdSequenceNodeOfSequenceOfExtendedString1;
                try
                {
                    if (handle1 == null)
                    {
                        handleTColStdSequenceNodeOfSequenceOfExtendedString = null;
                    }
                    else
                    {
                        *(long*)handle1 = *(long*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)handle1);
                        handleTColStdSequenceNodeOfSequenceOfExtendedString = handle1;
                    }
                    handleTColStdSequenceNodeOfSequenceOfExtendedString1 = handleTColStdSequenceNodeOfSequenceOfExtendedString;
                    // Confirms the inner steps completed, so the block is not handed to the delete
                    // path.
                    flag1 = true;
                }
                finally
                {
                    if (!flag1)
                    {
                        NativeModule.___CxxCallUnwindDelDtor((NativeModule.DeleteHandler)NativeModule.OperatorDelete, handle1);
                    }
                }
                this.NativeHandle = handleTColStdSequenceNodeOfSequenceOfExtendedString1;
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
        /// Placeholder: no allocation, NativeHandle null, _isOwner not assigned here.
        /// </summary>
        public unsafe OCTColStd_SequenceNodeOfSequenceOfExtendedString(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_TColStd_SequenceNodeOfSequenceOfExtendedString* GetHandle()
        {
            Handle_TColStd_SequenceNodeOfSequenceOfExtendedString* f = (Handle_TColStd_SequenceNodeOfSequenceOfExtendedString*)this.NativeHandle;
            return f;
        }

    }
}
