using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
    /// <summary>
    /// Description of StepVisual_ContextDependentOverRidingStyledItem
    /// </summary>
    public class OCStepVisual_ContextDependentOverRidingStyledItem : OCStepVisual_OverRidingStyledItem
    {
        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_ContextDependentOverRidingStyledItem(void* handle) : base((OCDummy)null)
        {
            // handle must be non-null and point to at least 8 readable bytes, because its first
            // long is copied without a check.
            try
            {
                // 8 bytes is room for exactly the one long copied from handle.
                var instPtr1 = (Handle_StepVisual_ContextDependentOverRidingStyledItem*)Module1.cwns(8UL);
                Handle_StepVisual_ContextDependentOverRidingStyledItem* result1;
                if (instPtr1 != null)
                {
                    *(long*)instPtr1 = *(long*)handle;
                    Module1.cwnp((Handle_Standard_Transient*)instPtr1);
                    result1 = instPtr1;
                }
                else
                {
                    // Without storage, NativeHandle ends up null and so does GetHandle.
                    result1 = null;
                }
                NativeHandle = (void*)result1;
                _isOwner = true;
            }
            catch
            {
                // The base releases its state first, then the original exception propagates.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_ContextDependentOverRidingStyledItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var instPtr1 = (Handle_StepVisual_ContextDependentOverRidingStyledItem*)Module1.cwns(8UL);
                Handle_StepVisual_ContextDependentOverRidingStyledItem* result1;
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
                // Ownership follows the argument, whereas the one-argument constructor always
                // takes it.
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
        public unsafe OCStepVisual_ContextDependentOverRidingStyledItem(OCDummy dummy) : base(dummy)
        {
            try
            {
                // No native storage is created; GetHandle returns null.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the native Handle_StepVisual_ContextDependentOverRidingStyledItem handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_ContextDependentOverRidingStyledItem* GetHandle()
        {
            var result1 = (Handle_StepVisual_ContextDependentOverRidingStyledItem*)NativeHandle;
            return result1;
        }
    }

    /// <summary>
    /// Description of RWStepVisual_RWContextDependentOverRidingStyledItem
    /// </summary>
    public partial class OCRWStepVisual_RWContextDependentOverRidingStyledItem : IDisposable
    {
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;

        /// <summary>
        /// Set by both pointer constructors; the OCDummy constructor leaves it at its default of
        /// false.
        /// </summary>
        protected bool _isOwner;

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWContextDependentOverRidingStyledItem(void* handle)
        {
            // The pointer is kept as given; unlike the styled-item wrappers, nothing is allocated
            // or copied, so a null handle gives a null GetHandle.
            NativeHandle = handle;
            _isOwner = true;
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWContextDependentOverRidingStyledItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }

        /// <summary>
        /// Base object constructor used internally by PriteLix.
        /// </summary>
        public unsafe OCRWStepVisual_RWContextDependentOverRidingStyledItem(OCDummy dummy)
        {
            // _isOwner is not assigned here and stays false, so the wrapper starts with neither a
            // handle nor ownership.
            NativeHandle = null;
        }

        /// <summary>
        /// Returns the native RWStepVisual_RWContextDependentOverRidingStyledItem handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe RWStepVisual_RWContextDependentOverRidingStyledItem* GetHandle()
        {
            // Returns the stored pointer as is, null after the OCDummy constructor.
            var result1 = (RWStepVisual_RWContextDependentOverRidingStyledItem*)NativeHandle;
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
            // Both branches run the same cleanup, so explicit disposal and finalization release
            // the native object in the same way.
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
            // Keeps the runtime from finalizing this instance once the cleanup above has run.
            System.GC.SuppressFinalize(this);
        }
    }
}
