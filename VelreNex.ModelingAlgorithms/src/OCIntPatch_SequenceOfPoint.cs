/*
 * Wraps a native point sequence by storing the caller's pointer in NativeHandle, with no copy.
 * Ownership is true, taken from isOwner, or not set, depending on the constructor. GetHandle casts
 * the pointer back to IntPatch_SequenceOfPoint*.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIntPatch_SequenceOfPoint : OCTCollection_BaseSequence
    {
        /// <summary>
        /// The caller's pointer becomes NativeHandle directly, and the wrapper claims ownership of
        /// it.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfPoint(void* handle) : base(((OCDummy) (null)))
        {
            bool success = false;
            try
            {
                NativeHandle = ((void *) (handle));
                this._isOwner = true;
                success = true;
            }
            finally
            {
                // Only an exception inside the try gets here with success false; the base is
                // disposed before it propagates.
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Identical to the one-argument form except that ownership comes from isOwner.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfPoint(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy) (null)))
        {
            bool success = false;
            try
            {
                NativeHandle = ((void *) (handle));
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
        /// Stores a null NativeHandle and leaves _isOwner as it was.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfPoint(OCDummy dummy) : base(dummy)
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
        /// Returns the stored pointer unchecked; that is null after the dummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPatch_SequenceOfPoint* GetHandle()
        {
            IntPatch_SequenceOfPoint* nativeHandle;
            IntPatch_SequenceOfPoint* result;
            
            nativeHandle = result = ((IntPatch_SequenceOfPoint*) (NativeHandle));
            return result;
        }
    }
}
