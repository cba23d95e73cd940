using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
    /// <summary>
    /// Description of StepVisual_DraughtingModel
    /// </summary>
    public class OCStepVisual_DraughtingModel : OCStepRepr_Representation
    {
        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_DraughtingModel(void* handle) : base((OCDummy)null)
        {
            // handle must be non-null and point to at least 8 readable bytes, because its first
            // long is copied without a check.
            try
            {
                // 8 bytes matches the single long taken from handle.
                var instPtr1 = (Handle_StepVisual_DraughtingModel*)Module1.cwns(8UL);
                Handle_StepVisual_DraughtingModel* result1;
                if (instPtr1 != null)
                {
                    *(long*)instPtr1 = *(long*)handle;
                    Module1.cwnp((Handle_Standard_Transient*)instPtr1);
                    result1 = instPtr1;
                }
                else
                {
                    // With no storage, NativeHandle remains null and GetHandle returns null.
                    result1 = null;
                }
                NativeHandle = (void*)result1;
                _isOwner = true;
            }
            catch
            {
                // The base releases what it holds, then the original exception continues.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_DraughtingModel(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var instPtr1 = (Handle_StepVisual_DraughtingModel*)Module1.cwns(8UL);
                Handle_StepVisual_DraughtingModel* result1;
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
                // The caller supplies ownership; the one-argument constructor always claims it.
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
        public unsafe OCStepVisual_DraughtingModel(OCDummy dummy) : base(dummy)
        {
            try
            {
                // The wrapper gets no native storage, so GetHandle returns null.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the native Handle_StepVisual_DraughtingModel handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_DraughtingModel* GetHandle()
        {
            var result1 = (Handle_StepVisual_DraughtingModel*)NativeHandle;
            return result1;
        }
    }

    /// <summary>
    /// Description of RWStepVisual_RWDraughtingModel
    /// </summary>
    public partial class OCRWStepVisual_RWDraughtingModel : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Only the pointer constructors assign it; the OCDummy constructor leaves it at false.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWDraughtingModel(void* handle)
        {
            // The pointer is stored directly without allocation or copy, so null in means null
            // from GetHandle.
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWDraughtingModel(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Base object constructor used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWDraughtingModel(OCDummy dummy)
        {
            // _isOwner keeps its default false because this constructor does not set it.
            NativeHandle = null;
        }

        /// <summary>
        /// Returns the native RWStepVisual_RWDraughtingModel handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWDraughtingModel* GetHandle()
        {
            // Returns the stored pointer as is, null after the OCDummy constructor.
            var result1 = (RWStepVisual_RWDraughtingModel*)NativeHandle;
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
            // Both branches perform the same cleanup, so disposal and finalization release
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
            // Stops the runtime from finalizing this instance after the cleanup above.
            System.GC.SuppressFinalize(this);
        }
    }
}
