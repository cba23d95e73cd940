/*
 * Holds a raw pointer to a native node in NativeHandle, together with an ownership flag. The
 * parameterless constructor gets the node from Module1.azgq, zeroes its first eight bytes and
 * keeps it. The other constructors adopt a caller's pointer or leave it null. GetHandle returns
 * the pointer typed, and Dispose routes cleanup through __OCCleanUp__.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
    public partial class OCPColStd_VArrayTNodeOfFieldOfHArray1OfExtendedString : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
	    public unsafe void* NativeHandle;
        /// <summary>
        /// True after the parameterless and single-pointer constructors, chosen by the caller with
        /// the two-argument one, and left at its default false by the OCDummy constructor.
        /// </summary>
        protected unsafe bool _isOwner;

        public unsafe OCPColStd_VArrayTNodeOfFieldOfHArray1OfExtendedString()
        {
            // The result of azgq with argument 8 is taken as the node. A null result leaves
            // NativeHandle null instead of raising an exception.
            PColStd_VArrayTNodeOfFieldOfHArray1OfExtendedString* standardMethodRetVal = (PColStd_VArrayTNodeOfFieldOfHArray1OfExtendedString*)Module1.azgq((ulong)0x8);
            PColStd_VArrayTNodeOfFieldOfHArray1OfExtendedString* nativeNode;
            try
            {
                // Only a non-null pointer is written through: its first long is set to zero before
                // it is kept.
                if (standardMethodRetVal != null)
                {
                    *(long*)standardMethodRetVal = (long)0L;
                    nativeNode = standardMethodRetVal;
                }
                else
                {
                    nativeNode = null;
                }
            }
            catch
            {
                // On an exception, the pointer and Module1.aavn are passed to
                // Module1.___CxxCallUnwindDelDtor before the exception is rethrown.
                Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.aavn), (void*)standardMethodRetVal);

                throw;
            }
            NativeHandle = (void*)nativeNode;
            _isOwner = true;
        }

        /// <summary>
        /// Adopts an existing pointer and marks this wrapper as owner. Use the two-argument form to
        /// wrap a pointer whose ownership stays elsewhere.
        /// </summary>
        public unsafe OCPColStd_VArrayTNodeOfFieldOfHArray1OfExtendedString(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }

        public unsafe OCPColStd_VArrayTNodeOfFieldOfHArray1OfExtendedString(void* handle, [MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Leaves NativeHandle null, so GetHandle returns null until a pointer is assigned.
        /// </summary>
        public unsafe OCPColStd_VArrayTNodeOfFieldOfHArray1OfExtendedString(OCDummy dummy)
        {
            this.NativeHandle = null;
        }

        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe PColStd_VArrayTNodeOfFieldOfHArray1OfExtendedString* GetHandle()
        {
            PColStd_VArrayTNodeOfFieldOfHArray1OfExtendedString* thisPtr = (PColStd_VArrayTNodeOfFieldOfHArray1OfExtendedString*)NativeHandle;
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
            // Runs after Dispose(true), so the runtime skips any finalizer for this object.
            System.GC.SuppressFinalize(this);
        }
    }
}
