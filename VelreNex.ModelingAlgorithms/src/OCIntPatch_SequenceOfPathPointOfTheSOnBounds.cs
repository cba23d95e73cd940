/*
 * Holds a native sequence pointer for a managed caller, storing it directly rather than copying
 * it. The one-argument constructor claims ownership, the two-argument one takes the flag from
 * isOwner, and the OCDummy one leaves NativeHandle null. GetHandle casts the stored pointer back
 * to the sequence type.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIntPatch_SequenceOfPathPointOfTheSOnBounds : OCTCollection_BaseSequence
    {
        /// <summary>
        /// handle is stored unchanged, so this wrapper and the caller point at the same native
        /// object; _isOwner becomes true.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfPathPointOfTheSOnBounds(void* handle) : base(((OCDummy) (null)))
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
                // An exception in the try leaves success false, and base.Dispose(true) runs before
                // the exception continues.
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Differs from the one-argument constructor only in taking ownership from isOwner.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfPathPointOfTheSOnBounds(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy) (null)))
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
        /// Creates a wrapper with no object behind it: NativeHandle is null and _isOwner is not set
        /// here.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfPathPointOfTheSOnBounds(OCDummy dummy) : base(dummy)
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
        /// Casts NativeHandle without checking it, so the result is null when the dummy constructor
        /// built the wrapper.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPatch_SequenceOfPathPointOfTheSOnBounds* GetHandle()
        {
            IntPatch_SequenceOfPathPointOfTheSOnBounds* nativeHandle;
            IntPatch_SequenceOfPathPointOfTheSOnBounds* result;
            
            nativeHandle = result = ((IntPatch_SequenceOfPathPointOfTheSOnBounds*) (NativeHandle));
            return result;
        }
    }
}
