/*
 * Keeps a native node pointer and an ownership flag. It can only be created around an existing
 * pointer or as a null OCDummy wrapper. SetValue stores an int at the node's start, GetHandle
 * returns the typed pointer, and Dispose forwards to __OCCleanUp__.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCPColStd_VArrayTNodeOfFieldOfHArray2OfInteger : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe void* NativeHandle;
        /// <summary>
        /// Becomes true with the single-pointer constructor, follows the argument with the
        /// two-argument one, and stays false for the OCDummy constructor.
        /// </summary>
        protected unsafe bool _isOwner;

        public unsafe OCPColStd_VArrayTNodeOfFieldOfHArray2OfInteger(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCPColStd_VArrayTNodeOfFieldOfHArray2OfInteger(void* handle, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        public unsafe OCPColStd_VArrayTNodeOfFieldOfHArray2OfInteger(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        /// <summary>
        /// Puts aValue as a 32-bit int at offset zero of the node. NativeHandle must point at a
        /// live node, since a null handle, as after the OCDummy constructor, is dereferenced
        /// directly.
        /// </summary>
        public unsafe void SetValue(int aValue)
        {
            int unmanagedValue;
            unmanagedValue = aValue;
            *(int*)((PColStd_VArrayTNodeOfFieldOfHArray2OfInteger*)NativeHandle) = (int)unmanagedValue;
        }


        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PColStd_VArrayTNodeOfFieldOfHArray2OfInteger* GetHandle()
        {
            PColStd_VArrayTNodeOfFieldOfHArray2OfInteger* thisPtr = (PColStd_VArrayTNodeOfFieldOfHArray2OfInteger*)NativeHandle;
            return thisPtr;
        }

        private void CleanUpOnDispose()
        {
            __OCCleanUp__();
        }

        private void CleanUpOnFinalize()
        {
            __OCCleanUp__();
        }

        [HandleProcessCorruptedStateExceptions]
        protected unsafe virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool A_0)
        {
            try
            {
                if (A_0)
                {
                    __OCCleanUp__();
                }
                else
                {
                    __OCCleanUp__();
                }
            }
            catch
            {
                throw;
            }
        }

        public void Dispose()
        {
            Dispose(true);
            // Runs once Dispose(true) returns, stopping any finalizer from running for this
            // instance.
            System.GC.SuppressFinalize(this);
        }
    }
}
