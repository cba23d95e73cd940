/*
 * Gives managed code a wrapper for a native styled item, below OCStepRepr_RepresentationItem and
 * above OCStepVisual_OverRidingStyledItem, whose constructors chain to this class's OCDummy
 * constructor. Both pointer constructors take a fresh 8-byte block from Module1.cwns, copy the
 * long at handle into it, call Module1.cwnp on it and store it in NativeHandle. GetHandle returns
 * that field cast to the typed pointer.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
    /// <summary>
    /// Description of StepVisual_StyledItem
    /// </summary>
    public class OCStepVisual_StyledItem : OCStepRepr_RepresentationItem
    {
        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_StyledItem(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Reading *(long*)handle needs at least 8 readable bytes behind handle.
                var instPtr1 = (Handle_StepVisual_StyledItem*)Module1.cwns(8UL);
                Handle_StepVisual_StyledItem* result1;
                // If cwns returns null, NativeHandle is set to null and the constructor still
                // finishes.
                if (instPtr1 != null)
                {
                    *(long*)instPtr1 = *(long*)handle;
                    // This runs only when a block was allocated, and always after the value has
                    // been copied into it.
                    Module1.cwnp((Handle_Standard_Transient*)instPtr1);
                    result1 = instPtr1;
                }
                else
                {
                    result1 = null;
                }
                NativeHandle = (void*)result1;
                _isOwner = true;
            }
            catch
            {
                // Any exception first triggers the base Dispose(true) and is then rethrown
                // unchanged.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_StyledItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var instPtr1 = (Handle_StepVisual_StyledItem*)Module1.cwns(8UL);
                Handle_StepVisual_StyledItem* result1;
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
                // The ownership flag comes from the caller here; the one-argument constructor
                // hard-codes true.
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
        public unsafe OCStepVisual_StyledItem(OCDummy dummy) : base(dummy)
        {
            try
            {
                // Subclasses reach this constructor through their own OCDummy and pointer
                // constructors, then set NativeHandle themselves.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the native Handle_StepVisual_StyledItem handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_StyledItem* GetHandle()
        {
            // There is no validation, so callers must expect null when no native block was stored.
            var result1 = (Handle_StepVisual_StyledItem*)NativeHandle;
            return result1;
        }
    }
}
