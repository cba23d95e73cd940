using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
    /// <summary>
    /// Description of StepVisual_CurveStyle
    /// </summary>
    public class OCStepVisual_CurveStyle : OCMMgt_TShared
    {
        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_CurveStyle(void* handle) : base((OCDummy)null)
        {
            // handle must be non-null and point to at least 8 readable bytes; its first long is
            // copied unchecked below.
            try
            {
                // Requests 8 bytes, matching the one long copied from handle.
                var instPtr1 = (Handle_StepVisual_CurveStyle*)Module1.cwns(8UL);
                Handle_StepVisual_CurveStyle* result1;
                if (instPtr1 != null)
                {
                    *(long*)instPtr1 = *(long*)handle;
                    Module1.cwnp((Handle_Standard_Transient*)instPtr1);
                    result1 = instPtr1;
                }
                else
                {
                    // A null allocation leaves NativeHandle null instead of throwing.
                    result1 = null;
                }
                NativeHandle = (void*)result1;
                _isOwner = true;
            }
            catch
            {
                // The base releases what it holds before the exception is rethrown unchanged.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_CurveStyle(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var instPtr1 = (Handle_StepVisual_CurveStyle*)Module1.cwns(8UL);
                Handle_StepVisual_CurveStyle* result1;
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
                // Ownership is the caller's choice; the one-argument form always sets true.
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
        public unsafe OCStepVisual_CurveStyle(OCDummy dummy) : base(dummy)
        {
            try
            {
                // No native storage is made, so GetHandle returns null.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the native Handle_StepVisual_CurveStyle handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_CurveStyle* GetHandle()
        {
            var result1 = (Handle_StepVisual_CurveStyle*)NativeHandle;
            return result1;
        }
    }

    /// <summary>
    /// Description of RWStepVisual_RWCurveStyle
    /// </summary>
    public partial class OCRWStepVisual_RWCurveStyle : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Assigned only by the pointer constructors; after the OCDummy constructor it keeps its
        /// default false.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWCurveStyle(void* handle)
        {
            // The given pointer is stored directly with no allocation or copy, so a null handle
            // yields a null GetHandle.
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWCurveStyle(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Base object constructor used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWCurveStyle(OCDummy dummy)
        {
            // _isOwner stays false because it is not set here.
            NativeHandle = null;
        }

        /// <summary>
        /// Returns the native RWStepVisual_RWCurveStyle handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWCurveStyle* GetHandle()
        {
            // Hands back the stored pointer unchanged, null for an OCDummy-built instance.
            var result1 = (RWStepVisual_RWCurveStyle*)NativeHandle;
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
            // Either path runs the same cleanup, so the disposing flag does not change what is
            // released.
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
            // Stops the runtime from finalizing this instance after the explicit cleanup.
            System.GC.SuppressFinalize(this);
        }
    }
}
