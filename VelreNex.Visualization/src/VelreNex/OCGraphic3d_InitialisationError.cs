/*
 * Provides a managed wrapper for a native Graphic3d_InitialisationError handle, derived from the
 * OCStandard_OutOfRange wrapper. A constructor given a pointer obtains an 8-byte slot from
 * Module1.wpu, writes the 8-byte value found at the pointer into it, passes it to Module1.wps and
 * keeps it as NativeHandle. A constructor given an OCDummy keeps null instead, and GetHandle
 * returns NativeHandle typed.
 */
using System.ComponentModel;
using System.Runtime;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security;

namespace VelreNex
{
    public class OCGraphic3d_InitialisationError : OCStandard_OutOfRange
    {
        /// <summary>
        /// Reads 8 bytes at handle, so handle must be valid and non-null; the new wrapper is
        /// flagged as owner.
        /// </summary>
        public unsafe OCGraphic3d_InitialisationError(void* handle)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_InitialisationError* ptr = (Handle_Graphic3d_InitialisationError*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_InitialisationError* result;
                Handle_Graphic3d_InitialisationError* result2;
                try
                {
                    // With a null slot there is nothing to write into, so result is null and so is
                    // NativeHandle.
                    if (ptr != null)
                    {
                        *(long*)ptr = *(long*)handle;
                        // Called only after the slot holds the copied value; a throw from here
                        // leaves flag false.
                        Module1.wps((Handle_Standard_Transient*)ptr);
                        result = ptr;
                    }
                    else
                    {
                        result = null;
                    }
                    result2 = result;
                    flag = true;
                }
                finally
                {
                    // This is the cleanup path for ptr, which is passed with Module1.lgb to
                    // ___CxxCallUnwindDelDtor. It runs only when the try block did not reach flag
                    // = true.
                    if (!flag)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.lgb), (void*)ptr);
                    }
                }
                NativeHandle = (void*)result2;
                _isOwner = true;
                _ToCleanUp = true;
            }
            finally
            {
                // base.Dispose(true) runs only if the constructor threw before setting _ToCleanUp,
                // which is its final step.
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Same as the single-argument constructor, except that isOwner decides ownership.
        /// </summary>
        public unsafe OCGraphic3d_InitialisationError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
            : base((OCDummy)null)
        {
            bool _ToCleanUp = false;
            try
            {
                Handle_Graphic3d_InitialisationError* ptr = (Handle_Graphic3d_InitialisationError*)Module1.wpu(8u);
                bool flag = false;
                Handle_Graphic3d_InitialisationError* result;
                Handle_Graphic3d_InitialisationError* result2;
                try
                {
                    if (ptr != null)
                    {
                        *(long*)ptr = *(long*)handle;
                        Module1.wps((Handle_Standard_Transient*)ptr);
                        result = ptr;
                    }
                    else
                    {
                        result = null;
                    }
                    result2 = result;
                    flag = true;
                }
                finally
                {
                    if (!flag)
                    {
                        Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.lgb), (void*)ptr);
                    }
                }
                NativeHandle = (void*)result2;
                _isOwner = isOwner;
                _ToCleanUp = true;
            }
            finally
            {
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Sets NativeHandle to null and leaves the ownership flag alone.
        /// </summary>
        public unsafe OCGraphic3d_InitialisationError(OCDummy dummy)
            : base(dummy)
        {
            bool _ToCleanUp = false;
            try
            {
                NativeHandle = null;
                _ToCleanUp = true;
            }
            finally
            {
                if (!_ToCleanUp)
                {
                    base.Dispose(true);
                }
            }
        }

        /// <summary>
        /// Returns NativeHandle untouched, which may be null.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_Graphic3d_InitialisationError* GetHandle()
        {
            Handle_Graphic3d_InitialisationError* result = (Handle_Graphic3d_InitialisationError*)NativeHandle;
            return result;
        }
    }
}
