/*
 * Walks a native driver list through a native iterator whose pointer is stored unchanged in
 * NativeHandle. Iteration goes Initialize with a list, then More and Next in turn until More
 * returns false. Every Dispose path, and both cleanup helpers, end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;

namespace VelreNex
{
    public partial class OCMDF_ListIteratorOfDriverListOfARDriverTable : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// This field is true after the one-argument constructor and holds the caller's value after
        /// the two-argument one. The dummy constructor leaves it at false.
        /// </summary>
        protected bool _isOwner;

        public unsafe OCMDF_ListIteratorOfDriverListOfARDriverTable(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCMDF_ListIteratorOfDriverListOfARDriverTable(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCMDF_ListIteratorOfDriverListOfARDriverTable(OCDummy dummy)
        {
            NativeHandle = null;
        }

        /// <summary>
        /// Passes this iterator's pointer and the list's raw NativeHandle to Module1.bdbj. L must
        /// not be null, and NativeHandle must already point at an iterator.
        /// </summary>
        public unsafe void Initialize(OCMDF_DriverListOfARDriverTable L)
        {
            global::MDF_DriverListOfARDriverTable* handle = (global::MDF_DriverListOfARDriverTable*)L.NativeHandle;
            global::Module1.bdbj((global::MDF_ListIteratorOfDriverListOfARDriverTable*)(NativeHandle), handle);
        }

        /// <summary>
        /// Reads the first 8 bytes of the iterator: a nonzero value gives 1 and zero gives 0.
        /// OCConverter.StandardBooleanToBoolean turns that into the returned bool.
        /// </summary>
        [return: MarshalAs(UnmanagedType.U1)]
        public unsafe bool More()
        {
            int result;
            if (*(long*)(NativeHandle) != 0L)
            {
                result = 1;
            }
            else
            {
                result = 0;
            }
            bool result2 = OCConverter.StandardBooleanToBoolean((uint)result);
            return result2;
        }

        /// <summary>
        /// Moves on through Module1.bdbk. Call More again after each step before reading.
        /// </summary>
        public unsafe void Next()
        {
            global::Module1.bdbk((global::MDF_ListIteratorOfDriverListOfARDriverTable*)(NativeHandle));
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::MDF_ListIteratorOfDriverListOfARDriverTable* GetHandle()
        {
            global::MDF_ListIteratorOfDriverListOfARDriverTable* result = (global::MDF_ListIteratorOfDriverListOfARDriverTable*)NativeHandle;
            return result;
        }

        /// <summary>
        /// Both branches call __OCCleanUp__, so disposal and finalization release the same way.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        private void CleanUpOnDestroy()
        {
            __OCCleanUp__();
        }

        private void CleanUpOnFinalize()
        {
            __OCCleanUp__();
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
