using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
    /// <summary>
    /// Description of StepVisual_CurveStyleFontPattern
    /// </summary>
    public class OCStepVisual_CurveStyleFontPattern : OCMMgt_TShared
    {
        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_CurveStyleFontPattern(void* handle) : base((OCDummy)null)
        {
            // handle must be non-null and point to at least 8 readable bytes; its first long is
            // copied unchecked.
            try
            {
                // Asks for 8 bytes to hold the one long copied from handle.
                var instPtr1 = (Handle_StepVisual_CurveStyleFontPattern*)Module1.cwns(8UL);
                Handle_StepVisual_CurveStyleFontPattern* result1;
                if (instPtr1 != null)
                {
                    *(long*)instPtr1 = *(long*)handle;
                    Module1.cwnp((Handle_Standard_Transient*)instPtr1);
                    result1 = instPtr1;
                }
                else
                {
                    // A null allocation is tolerated: the wrapper ends up with a null
                    // NativeHandle.
                    result1 = null;
                }
                NativeHandle = (void*)result1;
                _isOwner = true;
            }
            catch
            {
                // Releases the base's state before rethrowing the same exception.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_CurveStyleFontPattern(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var instPtr1 = (Handle_StepVisual_CurveStyleFontPattern*)Module1.cwns(8UL);
                Handle_StepVisual_CurveStyleFontPattern* result1;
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
                // Ownership follows the argument; the one-argument form always sets true.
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
        public unsafe OCStepVisual_CurveStyleFontPattern(OCDummy dummy) : base(dummy)
        {
            try
            {
                // No native storage is created, so GetHandle returns null.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the native Handle_StepVisual_CurveStyleFontPattern handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CurveStyleFontPattern* GetHandle()
        {
            var result1 = (Handle_StepVisual_CurveStyleFontPattern*)NativeHandle;
            return result1;
        }
    }

    /// <summary>
    /// Description of RWStepVisual_RWCurveStyleFontPattern
    /// </summary>
    public partial class OCRWStepVisual_RWCurveStyleFontPattern : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Set only by the pointer constructors; after the OCDummy constructor it stays false.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWCurveStyleFontPattern(void* handle)
        {
            // Keeps the given pointer with no allocation or copy, so a null handle means a null
            // GetHandle.
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWCurveStyleFontPattern(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Base object constructor used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWCurveStyleFontPattern(OCDummy dummy)
        {
            // _isOwner is not assigned and remains false, so this wrapper owns nothing.
            NativeHandle = null;
        }

        /// <summary>
        /// Returns the native RWStepVisual_RWCurveStyleFontPattern handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWCurveStyleFontPattern* GetHandle()
        {
            // The stored pointer is returned unchanged, null for an OCDummy-built instance.
            var result1 = (RWStepVisual_RWCurveStyleFontPattern*)NativeHandle;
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
            // The same cleanup runs on both paths, so the disposing flag makes no difference to
            // what is released.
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
            // Keeps the runtime from finalizing this instance after the explicit cleanup.
            System.GC.SuppressFinalize(this);
        }
    }
}
