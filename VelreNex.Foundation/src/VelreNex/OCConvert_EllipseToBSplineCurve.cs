/*
 * Exposes a native Convert_EllipseToBSplineCurve pointer through the OCConvert_ConicToBSplineCurve
 * wrapper, sharing its fields and disposal. Each constructor calls the base OCDummy constructor so
 * NativeHandle starts at zero, then stores the pointer and ownership in a try block. A finally
 * disposes the base if that block did not run to its end.
 */
using System.ComponentModel;
using System.Diagnostics.Contracts;

#pragma warning disable 1591

namespace VelreNex
{
    public unsafe class OCConvert_EllipseToBSplineCurve: OCConvert_ConicToBSplineCurve
    {
        public OCConvert_EllipseToBSplineCurve(void* handle) : base((OCDummy)null)
        {
            // Becomes true only after both fields are set, so the finally disposes the object
            // exactly when an assignment did not complete.
            var __buggy_ok_ = false;
            try
            {
                NativeHandle = (void*)handle;
                _isOwner = true;
                __buggy_ok_ = true;
            }
            finally
            {
                if (!__buggy_ok_) { base.Dispose(true); }
            }
        }

        public OCConvert_EllipseToBSplineCurve(void* handle, bool isOwner) : base((OCDummy)null)
        {
            var __buggy_ok_ = false;
            try
            {
                NativeHandle = (void*)handle;
                _isOwner = isOwner;
                __buggy_ok_ = true;
            }
            finally
            {
                if (!__buggy_ok_) { base.Dispose(true); }
            }
        }

        public OCConvert_EllipseToBSplineCurve(OCDummy dummy) : base(dummy)
        {
            var __buggy_ok_ = false;
            try
            {
                NativeHandle = (void*)0;
                __buggy_ok_ = true;
            }
            finally
            {
                if (!__buggy_ok_) { base.Dispose(true); }
            }
        }

        /// <summary>
        /// Reinterprets the shared pointer as Convert_EllipseToBSplineCurve* without validation.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public Convert_EllipseToBSplineCurve* GetHandle() { var ptr = (Convert_EllipseToBSplineCurve*)NativeHandle; return ptr; }
    }
} // end of namespace VelreNex
