/*
 * Lets managed code clear, reverse, swap and remove elements of a native driver sequence and read
 * the sequence back; every method gets the stored pointer from GetHandle and passes its arguments
 * unchanged to a matching native export. The constructors differ only in ownership: the
 * handle-only one marks the wrapper as owner, the two-argument one takes the caller's flag, and
 * the dummy one stores a null pointer. Sequence and ChangeSequence each return a new wrapper
 * flagged as not owning the pointer the export returns.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    /// <summary>
    /// Reference-counted sequence of storage drivers; the stored pointer is a copy of the handle,
    /// and each call dereferences it to pass the native handle by value.
    /// </summary>
    public class OCMDF_ASDriverHSequence : OCMMgt_TShared
    {
        // The base copies the handle into a block of its own and takes its reference.
        public unsafe OCMDF_ASDriverHSequence(void* handle) : base(handle)
        {
            // __success becomes true only after the body finishes, so the finally block calls
            // Dispose(true) only when an exception escapes the body; that releases what the base
            // constructor already took before the exception reaches the caller.
            bool __success = false;
            try
            {
                _isOwner = true;
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }
        /// <summary>
        /// Same as the constructor above, except that ownership comes from isOwner instead of
        /// always being true.
        /// </summary>
        public unsafe OCMDF_ASDriverHSequence(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) : base(handle)
        {
            bool __success = false;
            try
            {
                _isOwner = isOwner;
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }
        public unsafe OCMDF_ASDriverHSequence(OCDummy dummy) : base(dummy)
        {
            bool __success = false;
            try
            {
                // Stores a null pointer, so GetHandle returns null for a wrapper made this way.
                NativeHandle = IntPtr.Zero.ToPointer();
                __success = true;
            }
            finally
            {
                if (!__success)
                {
                    Dispose(true);
                }
            }
        }

        public void Clear()
        {
            unsafe
            {
                var __handle0 = GetHandle();
                // The dereference turns the stored pointer into the handle value the native
                // export expects; a wrapper built from the dummy constructor fails here on a null
                // pointer.
                MDF_ASDriverHSequenceExport.MDF_ASDriverHSequence_Clear(*(Internal.Handle_MDF_ASDriverHSequence**)__handle0);
                
            }
        }
        public void Reverse()
        {
            unsafe
            {
                var __handle0 = GetHandle();
                MDF_ASDriverHSequenceExport.MDF_ASDriverHSequence_Reverse(*(Internal.Handle_MDF_ASDriverHSequence**)__handle0);
                
            }
        }
        /// <summary>
        /// Both indices go to the native export as given; managed code checks neither their range
        /// nor whether they are equal, so those cases are left to the native side.
        /// </summary>
        public void Exchange(int anIndex,int anOtherIndex)
        {
            unsafe
            {
                var __arg0 = anIndex;
                var __arg1 = anOtherIndex;
                var __handle2 = GetHandle();
                MDF_ASDriverHSequenceExport.MDF_ASDriverHSequence_Exchange(*(Internal.Handle_MDF_ASDriverHSequence**)__handle2,__arg0,__arg1);
                
            }
        }
        /// <summary>
        /// Takes a from/to pair and calls the _Remove export, while the single-index overload below
        /// calls the separately named _Remove_2 export; no index is checked here.
        /// </summary>
        public void Remove(int fromIndex,int toIndex)
        {
            unsafe
            {
                var __arg0 = fromIndex;
                var __arg1 = toIndex;
                var __handle2 = GetHandle();
                MDF_ASDriverHSequenceExport.MDF_ASDriverHSequence_Remove(*(Internal.Handle_MDF_ASDriverHSequence**)__handle2,__arg0,__arg1);
                
            }
        }
        public void Remove(int anIndex)
        {
            unsafe
            {
                var __arg0 = anIndex;
                var __handle1 = GetHandle();
                MDF_ASDriverHSequenceExport.MDF_ASDriverHSequence_Remove_2(*(Internal.Handle_MDF_ASDriverHSequence**)__handle1,__arg0);
                
            }
        }
        public OCMDF_ASDriverSequence Sequence()
        {
            unsafe
            {
                OCMDF_ASDriverSequence __result = null;
                var __handle0 = GetHandle();
                var __result0 = MDF_ASDriverHSequenceExport.MDF_ASDriverHSequence_Sequence(*(Internal.Handle_MDF_ASDriverHSequence**)__handle0);
                // isOwner false means the new wrapper does not take ownership of the pointer the
                // export returned.
                __result = new OCMDF_ASDriverSequence(__result0, false);
                return __result;
            }
        }
        public OCMDF_ASDriverSequence ChangeSequence()
        {
            unsafe
            {
                OCMDF_ASDriverSequence __result = null;
                var __handle0 = GetHandle();
                // Wrapped the same way as in Sequence, with isOwner false; only the export that is
                // called differs.
                var __result0 = MDF_ASDriverHSequenceExport.MDF_ASDriverHSequence_ChangeSequence(*(Internal.Handle_MDF_ASDriverHSequence**)__handle0);
                __result = new OCMDF_ASDriverSequence(__result0, false);
                return __result;
            }
        }

        /// <summary>
        /// The attribute hides this from editor completion; the method reinterprets the stored
        /// pointer as the handle type without any null check.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_MDF_ASDriverHSequence* GetHandle()
        {
            unsafe
            {
                var value = NativeHandle;
                return (Handle_MDF_ASDriverHSequence*)value;
            }
        }
    }
}
