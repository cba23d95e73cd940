/*
 * Wraps a handle to a native sequence node for ASCII strings, deriving from OCTCollection_SeqNode.
 * Each pointer constructor copies the 8-byte handle the caller points at into a block it allocates
 * with NativeModule.OperatorNew. It passes that block to NativeModule.BeginScope and keeps the
 * block as NativeHandle. A caller's handle at address P is therefore read once, and later
 * GetHandle calls return the new block's address, not P. Nested try/finally blocks release the new
 * block or dispose the base part when a step throws.
 */
namespace VelreNex
{
    using VelreNex;
    using System.ComponentModel;
    using System.Runtime.ExceptionServices;
    using System.Runtime.InteropServices;

    public class OCTColStd_SequenceNodeOfSequenceOfAsciiString : OCTCollection_SeqNode
    {
        public unsafe OCTColStd_SequenceNodeOfSequenceOfAsciiString(void* handle) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                // Allocates exactly the width of the long copied from the caller's handle.
                Handle_TColStd_SequenceNodeOfSequenceOfAsciiString* handle1 = (Handle_TColStd_SequenceNodeOfSequenceOfAsciiString*)NativeModule.OperatorNew(8);
                bool flag1 = false;
                Handle_TColStd_SequenceNodeOfSequenceOfAsciiString* handleTColStdSequenceNodeOfSequenceOfAsciiString;
                Handle_TColStd_SequenceNodeOfSequenceOfAsciiString* handleTColStdSequenceNodeOfSequenceOfAsciiString1;
                try
                {
                    // A null allocation result skips both the copy and BeginScope, leaving
                    // NativeHandle null. On success, the long at handle is copied in, which
                    // requires handle to point to 8 readable bytes.
                    if (handle1 == null)
                    {
                        handleTColStdSequenceNodeOfSequenceOfAsciiString = null;
                    }
                    else
                    {
                        *(long*)handle1 = *(long*)handle;
                        // Called with the block after the copy, cast to
                        // Handle_Standard_Transient*.
                        NativeModule.BeginScope((Handle_Standard_Transient*)handle1);
                        handleTColStdSequenceNodeOfSequenceOfAsciiString = handle1;
                    }
                    handleTColStdSequenceNodeOfSequenceOfAsciiString1 = handleTColStdSequenceNodeOfSequenceOfAsciiString;
                    // Set after the block is filled and passed to BeginScope. On an earlier throw,
                    // the finally block passes the block with NativeModule.OperatorDelete to
                    // ___CxxCallUnwindDelDtor, because no other reference to it exists yet.
                    flag1 = true;
                }
                finally
                {
                    if (!flag1)
                    {
                        NativeModule.___CxxCallUnwindDelDtor((NativeModule.DeleteHandler)NativeModule.OperatorDelete, handle1);
                    }
                }
                // The stored handle is the wrapper's own block. The caller's pointer is not kept.
                this.NativeHandle = handleTColStdSequenceNodeOfSequenceOfAsciiString1;
                this._isOwner = true;
                // If this is never reached, the outer finally block calls base.Dispose(true).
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
        /// Repeats the allocate, copy and BeginScope sequence, then takes ownership from isOwner.
        /// The block is allocated whether isOwner is true or false.
        /// </summary>
        public unsafe OCTColStd_SequenceNodeOfSequenceOfAsciiString(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            bool flag = false;
            try
            {
                Handle_TColStd_SequenceNodeOfSequenceOfAsciiString* handle1 = (Handle_TColStd_SequenceNodeOfSequenceOfAsciiString*)NativeModule.OperatorNew(8);
                bool flag1 = false;
                Handle_TColStd_SequenceNodeOfSequenceOfAsciiString* handleTColStdSequenceNodeOfSequenceOfAsciiString;
                Handle_TColStd_SequenceNodeOfSequenceOfAsciiString* handleTColStdSequenceNodeOfSequenceOfAsciiString1;
                try
                {
                    if (handle1 == null)
                    {
                        handleTColStdSequenceNodeOfSequenceOfAsciiString = null;
                    }
                    else
                    {
                        *(long*)handle1 = *(long*)handle;
                        NativeModule.BeginScope((Handle_Standard_Transient*)handle1);
                        handleTColStdSequenceNodeOfSequenceOfAsciiString = handle1;
                    }
                    handleTColStdSequenceNodeOfSequenceOfAsciiString1 = handleTColStdSequenceNodeOfSequenceOfAsciiString;
                    // Signals that the inner steps succeeded, so no cleanup of the block happens
                    // below.
                    flag1 = true;
                }
                finally
                {
                    if (!flag1)
                    {
                        NativeModule.___CxxCallUnwindDelDtor((NativeModule.DeleteHandler)NativeModule.OperatorDelete, handle1);
                    }
                }
                this.NativeHandle = handleTColStdSequenceNodeOfSequenceOfAsciiString1;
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
        /// Placeholder constructor: nothing is allocated and NativeHandle stays null.
        /// </summary>
        public unsafe OCTColStd_SequenceNodeOfSequenceOfAsciiString(OCDummy dummy) : base(dummy)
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
        public unsafe Handle_TColStd_SequenceNodeOfSequenceOfAsciiString* GetHandle()
        {
            Handle_TColStd_SequenceNodeOfSequenceOfAsciiString* f = (Handle_TColStd_SequenceNodeOfSequenceOfAsciiString*)this.NativeHandle;
            return f;
        }
    }
}
