/*
 * Stores a native pointer to a sequence of segments so that managed code can pass it around. The
 * pointer is kept as given, not copied, with ownership true or from isOwner. The OCDummy
 * constructor stores null. GetHandle returns the pointer retyped.
 */
using System.Runtime.InteropServices;
using System.Security;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

namespace VelreNex
{
    public class OCIntPatch_SequenceOfSegmentOfTheSOnBounds : OCTCollection_BaseSequence
    {
        /// <summary>
        /// NativeHandle is the caller's own pointer from here on, and the wrapper records that it
        /// owns it.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfSegmentOfTheSOnBounds(void* handle) : base(((OCDummy) (null)))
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
                // success stays false only if the try threw; base.Dispose(true) then runs before
                // the exception moves on.
                if (!success)
                {
                    base.Dispose(true);
                }
            }
        }
        
        /// <summary>
        /// The same as the one-argument constructor, with ownership taken from isOwner rather than
        /// fixed.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfSegmentOfTheSOnBounds(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base(((OCDummy) (null)))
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
        /// Makes an empty wrapper whose NativeHandle is null; _isOwner is not assigned.
        /// </summary>
        public unsafe OCIntPatch_SequenceOfSegmentOfTheSOnBounds(OCDummy dummy) : base(dummy)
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
        /// No null check is done, so a dummy-built wrapper returns null here.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe IntPatch_SequenceOfSegmentOfTheSOnBounds* GetHandle()
        {
            IntPatch_SequenceOfSegmentOfTheSOnBounds* nativeHandle;
            IntPatch_SequenceOfSegmentOfTheSOnBounds* result;
            
            nativeHandle = result = ((IntPatch_SequenceOfSegmentOfTheSOnBounds*) (NativeHandle));
            return result;
        }
    }
}
