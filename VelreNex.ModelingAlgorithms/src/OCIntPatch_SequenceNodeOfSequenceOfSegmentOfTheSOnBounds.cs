/*
 * Gives managed code a wrapper around a native sequence-node handle for segments. Both pointer
 * constructors take a fresh 8-byte block from Module1.bzye and copy the caller's handle struct
 * into it. They hand that block to Module1.bzyc and then make it NativeHandle. Inner and outer
 * finally blocks undo the work if anything throws. The OCDummy constructor stores null instead,
 * and GetHandle returns whatever NativeHandle holds, cast to the segment-node handle type.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds : OCTCollection_SeqNode
    {
        /// <summary>
        /// Stores a private copy of the handle that handle points to, not handle itself, and claims
        /// ownership of it. The base is built from a null OCDummy before this body runs.
        /// </summary>
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds(void* handle) : base(((OCDummy) (null)))
        {
            bool success = false;
            try
            {
                // The new block is 8 bytes; a null result is allowed and leads to a null
                // NativeHandle rather than an exception.
                Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds* allocated = ((Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds*) (Module1.bzye(8ul)));
                // Stays false until the copy and bzyc have both returned, so the finally can tell
                // a finished copy from one cut short.
                bool constructed = false;
                Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds* copied;
                Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds* result;
                try
                {
                    // On a null block nothing is written and bzyc is not called; copied, and from
                    // it NativeHandle, become null while _isOwner is still set to true.
                    if (allocated != ((Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds*) (null)))
                    {
                        *(allocated) = (*((Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds*) (handle)));
                        // The filled block is passed to bzyc through a cast to
                        // Handle_Standard_Transient*, after the struct copy has finished.
                        Module1.bzyc(((Handle_Standard_Transient*) (allocated)));
                        copied = allocated;
                    }
                    else
                    {
                        copied = ((Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds*) (null));
                    }
                    
                    result = copied;
                    constructed = true;
                }
                finally
                {
                    // Taken only when the copy or bzyc threw: the block and akeo go to
                    // ___CxxCallUnwindDelDtor, and the exception keeps going to the outer finally.
                    if (!constructed)
                    {
                        Module1.___CxxCallUnwindDelDtor(((delegate *<void *,void>) (&Module1.akeo)), ((void *) (allocated)));
                    }
                }
                
                // Example: a handle read from address A is copied into block B, and B is what
                // NativeHandle holds and GetHandle returns later.
                NativeHandle = ((void *) (result));
                this._isOwner = true;
                success = true;
            }
            finally
            {
                // A false success here means an exception is passing through; base.Dispose(true)
                // is called first and the exception then leaves the constructor.
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Copies the handle exactly like the one-argument constructor, but takes the ownership
        /// flag from isOwner.
        /// </summary>
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy) (null)))
        {
            bool success = false;
            try
            {
                Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds* allocated = ((Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds*) (Module1.bzye(8ul)));
                bool constructed = false;
                Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds* copied;
                Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds* result;
                try
                {
                    if (allocated != ((Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds*) (null)))
                    {
                        *(allocated) = (*((Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds*) (handle)));
                        Module1.bzyc(((Handle_Standard_Transient*) (allocated)));
                        copied = allocated;
                    }
                    else
                    {
                        copied = ((Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds*) (null));
                    }
                    
                    result = copied;
                    constructed = true;
                }
                finally
                {
                    if (!constructed)
                    {
                        Module1.___CxxCallUnwindDelDtor(((delegate *<void *,void>) (&Module1.akeo)), ((void *) (allocated)));
                    }
                }
                
                NativeHandle = ((void *) (result));
                this._isOwner = isOwner;
                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Leaves the wrapper empty, with NativeHandle null, and does not assign _isOwner.
        /// </summary>
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds(OCDummy dummy) : base(dummy)
        {
            bool success = false;
            try
            {
                NativeHandle = ((void *) (0L));
                success = true;
            }
            finally
            {
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Performs no check and no copy: the stored block is returned as is, or null for a
        /// dummy-built instance.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds* GetHandle()
        {
            Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds* nativeHandle;
            Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds* result;
            
            nativeHandle = result = ((Handle_IntPatch_SequenceNodeOfSequenceOfSegmentOfTheSOnBounds*) (NativeHandle));
            return result;
        }
    }
}
