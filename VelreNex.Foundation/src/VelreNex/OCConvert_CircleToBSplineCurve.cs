/*
 * Exposes a native Convert_CircleToBSplineCurve pointer through the OCConvert_ConicToBSplineCurve
 * wrapper, reusing its NativeHandle, _isOwner and disposal. Each constructor first runs the base
 * OCDummy constructor, which leaves NativeHandle zero. It then sets the fields itself inside a try
 * whose finally calls base.Dispose(true) if the body did not reach its end.
 */
using System.ComponentModel;
using System.Diagnostics.Contracts;

#pragma warning disable 1591

namespace VelreNex
{
    public unsafe class OCConvert_CircleToBSplineCurve: OCConvert_ConicToBSplineCurve
    {
        public OCConvert_CircleToBSplineCurve(void* handle) : base((OCDummy)null)
        {
            // Set true as the last step of the try; if an earlier statement throws, the finally
            // still sees false and tears the object down.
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

        public OCConvert_CircleToBSplineCurve(void* handle, bool isOwner) : base((OCDummy)null)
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

        public OCConvert_CircleToBSplineCurve(OCDummy dummy) : base(dummy)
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
        /// Casts the inherited pointer to the circle type without a check, so it is null after the
        /// OCDummy constructor.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)] public Convert_CircleToBSplineCurve* GetHandle() { var ptr = (Convert_CircleToBSplineCurve*)NativeHandle; return ptr; }
    }
} // end of namespace VelreNex
