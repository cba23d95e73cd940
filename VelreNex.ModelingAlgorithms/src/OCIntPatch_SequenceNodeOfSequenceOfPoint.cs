/*
 * Wraps a native sequence-node handle for managed callers. The two pointer constructors read the
 * handle struct the caller points at, copy it into a new 8-byte block from Module1.bzye, pass that
 * block to Module1.bzyc, and keep the block as NativeHandle. The OCDummy constructor leaves
 * NativeHandle null. Each constructor disposes the base if an exception escapes its body.
 * GetHandle gives the stored block back typed as the node handle.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIntPatch_SequenceNodeOfSequenceOfPoint : OCTCollection_SeqNode
    {
        /// <summary>
        /// The caller's handle is only read, never stored: the wrapper keeps its own copy and sets
        /// _isOwner to true. The base gets a null OCDummy, and NativeHandle is assigned only in
        /// this body.
        /// </summary>
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfPoint(void* handle) : base(((OCDummy) (null)))
        {
            bool success = false;
            try
            {
                // Asks Module1.bzye for 8 bytes to hold the copied handle; the result can be null
                // and is checked before any write.
                Handle_IntPatch_SequenceNodeOfSequenceOfPoint* allocated = ((Handle_IntPatch_SequenceNodeOfSequenceOfPoint*) (Module1.bzye(8ul)));
                // constructed becomes true only after result is set, which tells the finally below
                // whether the new block has to be released.
                bool constructed = false;
                Handle_IntPatch_SequenceNodeOfSequenceOfPoint* copied;
                Handle_IntPatch_SequenceNodeOfSequenceOfPoint* result;
                try
                {
                    // If the block is null, the copy and the bzyc call are skipped and
                    // NativeHandle ends up null, yet the object is still built and marked as
                    // owner.
                    if (allocated != ((Handle_IntPatch_SequenceNodeOfSequenceOfPoint*) (null)))
                    {
                        *(allocated) = (*((Handle_IntPatch_SequenceNodeOfSequenceOfPoint*) (handle)));
                        // Runs after the copy, so bzyc receives the filled block, cast to
                        // Handle_Standard_Transient*.
                        Module1.bzyc(((Handle_Standard_Transient*) (allocated)));
                        copied = allocated;
                    }
                    else
                    {
                        copied = ((Handle_IntPatch_SequenceNodeOfSequenceOfPoint*) (null));
                    }
                    
                    result = copied;
                    constructed = true;
                }
                finally
                {
                    // constructed is still false only when the copy or bzyc threw; the block then
                    // goes with akeo to ___CxxCallUnwindDelDtor, and the exception continues
                    // outward.
                    if (!constructed)
                    {
                        Module1.___CxxCallUnwindDelDtor(((delegate *<void *,void>) (&Module1.akeo)), ((void *) (allocated)));
                    }
                }
                
                // Example: a caller passes a pointer A to a handle; its value is copied into a new
                // block B, and NativeHandle becomes B, not A.
                NativeHandle = ((void *) (result));
                this._isOwner = true;
                success = true;
            }
            finally
            {
                // success is still false only when an exception left the try, so
                // base.Dispose(true) runs before the exception leaves the constructor.
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Does the same copy as the one-argument constructor; only the ownership flag comes from
        /// isOwner instead of being fixed at true.
        /// </summary>
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy) (null)))
        {
            bool success = false;
            try
            {
                Handle_IntPatch_SequenceNodeOfSequenceOfPoint* allocated = ((Handle_IntPatch_SequenceNodeOfSequenceOfPoint*) (Module1.bzye(8ul)));
                bool constructed = false;
                Handle_IntPatch_SequenceNodeOfSequenceOfPoint* copied;
                Handle_IntPatch_SequenceNodeOfSequenceOfPoint* result;
                try
                {
                    if (allocated != ((Handle_IntPatch_SequenceNodeOfSequenceOfPoint*) (null)))
                    {
                        *(allocated) = (*((Handle_IntPatch_SequenceNodeOfSequenceOfPoint*) (handle)));
                        Module1.bzyc(((Handle_Standard_Transient*) (allocated)));
                        copied = allocated;
                    }
                    else
                    {
                        copied = ((Handle_IntPatch_SequenceNodeOfSequenceOfPoint*) (null));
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
        /// Builds an empty wrapper: NativeHandle is null and _isOwner is not set here, so GetHandle
        /// returns null until a handle is assigned.
        /// </summary>
        public unsafe OCIntPatch_SequenceNodeOfSequenceOfPoint(OCDummy dummy) : base(dummy)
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
        /// Casts NativeHandle to the node handle type without a check, so an instance made by the
        /// OCDummy constructor yields null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_IntPatch_SequenceNodeOfSequenceOfPoint* GetHandle()
        {
            Handle_IntPatch_SequenceNodeOfSequenceOfPoint* nativeHandle;
            Handle_IntPatch_SequenceNodeOfSequenceOfPoint* result;
            
            nativeHandle = result = ((Handle_IntPatch_SequenceNodeOfSequenceOfPoint*) (NativeHandle));
            return result;
        }
    }
}
