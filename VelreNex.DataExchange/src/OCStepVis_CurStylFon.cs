using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
    /// <summary>
    /// Description of StepVisual_CurveStyleFont
    /// </summary>
    public class OCStepVisual_CurveStyleFont : OCMMgt_TShared
    {
        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_CurveStyleFont(void* handle) : base((OCDummy)null)
        {
            // handle must be non-null and point to at least 8 readable bytes, since its first long
            // is read without a check.
            try
            {
                // 8 bytes is exactly the one long copied from handle.
                var instPtr1 = (Handle_StepVisual_CurveStyleFont*)Module1.cwns(8UL);
                Handle_StepVisual_CurveStyleFont* result1;
                if (instPtr1 != null)
                {
                    *(long*)instPtr1 = *(long*)handle;
                    Module1.cwnp((Handle_Standard_Transient*)instPtr1);
                    result1 = instPtr1;
                }
                else
                {
                    // When no storage comes back, NativeHandle is null and GetHandle returns null.
                    result1 = null;
                }
                NativeHandle = (void*)result1;
                _isOwner = true;
            }
            catch
            {
                // The base frees its own state first, then the same exception propagates.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_CurveStyleFont(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var instPtr1 = (Handle_StepVisual_CurveStyleFont*)Module1.cwns(8UL);
                Handle_StepVisual_CurveStyleFont* result1;
                if (instPtr1 != null)
                {
                    *(long*)instPtr1 = *(long*)handle;
                    Module1.cwnp((Handle_Standard_Transient*)instPtr1);
                    result1 = instPtr1;
                }
                else
                {
                    result1 = null;
                }
                NativeHandle = (void*)result1;
                // The caller sets ownership here; the one-argument constructor always takes it.
                _isOwner = isOwner;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Base object constructor used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_CurveStyleFont(OCDummy dummy) : base(dummy)
        {
            try
            {
                // Leaves the wrapper without native storage; GetHandle returns null.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the native Handle_StepVisual_CurveStyleFont handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CurveStyleFont* GetHandle()
        {
            var result1 = (Handle_StepVisual_CurveStyleFont*)NativeHandle;
            return result1;
        }
    }

    /// <summary>
    /// Description of RWStepVisual_RWCurveStyleFont
    /// </summary>
    public partial class OCRWStepVisual_RWCurveStyleFont : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Only the pointer constructors set it; the OCDummy constructor leaves it false.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWCurveStyleFont(void* handle)
        {
            // Stores the caller's pointer directly, with nothing allocated or copied, so a null
            // handle passes straight through to GetHandle.
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWCurveStyleFont(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Base object constructor used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWCurveStyleFont(OCDummy dummy)
        {
            // _isOwner is not touched here and keeps its default false.
            NativeHandle = null;
        }

        /// <summary>
        /// Returns the native RWStepVisual_RWCurveStyleFont handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWCurveStyleFont* GetHandle()
        {
            // Returns the stored pointer as is, null after the OCDummy constructor.
            var result1 = (RWStepVisual_RWCurveStyleFont*)NativeHandle;
            return result1;
        }

        /// <summary>
        /// Releases the native object.
        /// </summary>
        private void CleanUp()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Releases the native object on finalization.
        /// </summary>
        private void FinalCleanUp()
        {
            __OCCleanUp__();
        }

        /// <summary>
        /// Disposes this instance.
        /// </summary>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
        {
            // Both branches call the same cleanup, so explicit disposal and finalization release
            // identically.
            if (disposing)
            {
                __OCCleanUp__();
            }
            else
            {
                __OCCleanUp__();
            }
        }

        /// <summary>
        /// PriteLix cleanup code
        /// </summary>
        /// <remarks>
        /// Disposes the current instance.
        /// </remarks>
        public void Dispose()
        {
            Dispose(true);
            // Prevents the runtime from finalizing this instance once cleanup is done.
            System.GC.SuppressFinalize(this);
        }
    }
}
