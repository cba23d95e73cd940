/*
 * Wraps a native sequence pointer without copying it. Two constructors store the given pointer in
 * NativeHandle, with ownership fixed at true or taken from the caller. The OCDummy constructor
 * stores null. GetHandle returns the pointer typed as the sequence.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIntPatch_SequenceOfIWLineOfTheIWalking : OCTCollection_BaseSequence
    {
        /// <summary>
        /// The pointer is kept as given, so the wrapper shares the caller's object and marks itself
        /// as its owner.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfIWLineOfTheIWalking(void* handle) : base(((OCDummy) (null)))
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
                // Runs only if the assignments above threw; the base is then disposed before the
                // exception leaves.
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// Same as the one-argument constructor except that ownership follows isOwner.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfIWLineOfTheIWalking(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy) (null)))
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
        /// NativeHandle is set to null and _isOwner is left unassigned.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfIWLineOfTheIWalking(OCDummy dummy) : base(dummy)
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
        /// Returns null for an instance made through the OCDummy constructor, since nothing is
        /// checked.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPatch_SequenceOfIWLineOfTheIWalking* GetHandle()
        {
            IntPatch_SequenceOfIWLineOfTheIWalking* nativeHandle;
            IntPatch_SequenceOfIWLineOfTheIWalking* result;
            
            nativeHandle = result = ((IntPatch_SequenceOfIWLineOfTheIWalking*) (NativeHandle));
            return result;
        }
    }
}
