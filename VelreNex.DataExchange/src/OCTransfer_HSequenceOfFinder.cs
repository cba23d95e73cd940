/*
 * Gives managed code an OCMMgt_TShared subclass that keeps its own copy of a native handle. Both
 * pointer constructors allocate 8 bytes through Module1.OperatorNew, copy the handle's 8-byte
 * value, and pass the copy to Module1.BeginScope. They then store the copy in NativeHandle and
 * record ownership. A failure in that sequence frees the block, disposes the base object, and
 * rethrows. The placeholder constructor stores null, and GetHandle casts NativeHandle to the
 * handle type.
 */
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;

namespace VelreNex
{
    public class OCTransfer_HSequenceOfFinder : global::VelreNex.OCMMgt_TShared
    {
        public unsafe OCTransfer_HSequenceOfFinder(void* handle)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                // The 8-byte size matches the single long copied from handle below. After this
                // point the wrapper does not depend on the caller's memory.
                Handle_Transfer_HSequenceOfFinder* allocated = (Handle_Transfer_HSequenceOfFinder*)Module1.OperatorNew(8uL);
                // This is set true only once the copy and BeginScope are done. Until then, the
                // finally block treats the allocation as orphaned.
                bool copied = false;
                try
                {
                    Handle_Transfer_HSequenceOfFinder* copy;
                    // A null allocation skips the copy, so NativeHandle becomes null. handle must
                    // point to 8 readable bytes.
                    if (allocated != null)
                    {
                        *(long*)allocated = *(long*)handle;
                        Module1.BeginScope((Handle_Standard_Transient*)allocated);
                        copy = allocated;
                    }
                    else
                    {
                        copy = null;
                    }
                    copied = true;
                    this.NativeHandle = copy;
                }
                finally
                {
                    if (!copied)
                    {
                        // This line is reached only during an exception. The allocation goes to
                        // OperatorDelete, and the outer catch then disposes the base object and
                        // rethrows.
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), (void*)allocated);
                    }
                }
                this._isOwner = true;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// This form runs the same allocation and copy as the one-argument constructor, but takes
        /// the ownership flag from the caller.
        /// </summary>
        public unsafe OCTransfer_HSequenceOfFinder(void* handle, bool isOwner)
            : base((global::VelreNex.OCDummy)null)
        {
            try
            {
                Handle_Transfer_HSequenceOfFinder* allocated = (Handle_Transfer_HSequenceOfFinder*)Module1.OperatorNew(8uL);
                bool copied = false;
                try
                {
                    Handle_Transfer_HSequenceOfFinder* copy;
                    if (allocated != null)
                    {
                        *(long*)allocated = *(long*)handle;
                        Module1.BeginScope((Handle_Standard_Transient*)allocated);
                        copy = allocated;
                    }
                    else
                    {
                        copy = null;
                    }
                    copied = true;
                    this.NativeHandle = copy;
                }
                finally
                {
                    if (!copied)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OperatorDelete), (void*)allocated);
                    }
                }
                this._isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        public unsafe OCTransfer_HSequenceOfFinder(global::VelreNex.OCDummy dummy)
            : base(dummy)
        {
            try
            {
                // Nothing is allocated here, so GetHandle returns null for a placeholder.
                this.NativeHandle = (void*)0L;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_Transfer_HSequenceOfFinder* GetHandle()
        {
            // For example, if the constructor received address P holding V, this returns the new
            // block's address, which also holds V.
            return (Handle_Transfer_HSequenceOfFinder*)base.NativeHandle;
        }
    }
}
