/*
 * Wraps a native object for managed code by keeping, in NativeHandle, an 8-byte block that holds a
 * copy of the value the caller's handle points to. The two pointer constructors get that block
 * from Module1.cwns, copy the 8 bytes into it, pass it to Module1.cwnp and store it, while the
 * OCDummy constructor stores null. GetHandle hands the same field back as a typed pointer. The
 * base class is built through its OCDummy path, so only this class sets NativeHandle.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
    /// <summary>
    /// Description of StepVisual_OverRidingStyledItem
    /// </summary>
    public class OCStepVisual_OverRidingStyledItem : OCStepVisual_StyledItem
    {
        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_OverRidingStyledItem(void* handle) : base((OCDummy)null)
        {
            try
            {
                // The caller's handle must point to at least 8 readable bytes, because the next
                // steps read a long from it.
                var instPtr1 = (Handle_StepVisual_OverRidingStyledItem*)Module1.cwns(8UL);
                Handle_StepVisual_OverRidingStyledItem* result1;
                // If cwns returns null, the copy and the cwnp call are skipped and NativeHandle
                // ends up null rather than the constructor failing.
                if (instPtr1 != null)
                {
                    *(long*)instPtr1 = *(long*)handle;
                    // The cast to Handle_Standard_Transient* matches what cwnp takes, and the call
                    // comes after the copy, so cwnp sees the copied value.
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
                // On any exception in the try, the base Dispose(true) runs on the half-built
                // object first, then the same exception is rethrown to the caller.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_OverRidingStyledItem(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var instPtr1 = (Handle_StepVisual_OverRidingStyledItem*)Module1.cwns(8UL);
                Handle_StepVisual_OverRidingStyledItem* result1;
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
                // The single-argument constructor always sets true, but here the caller picks the
                // ownership flag.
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
        public unsafe OCStepVisual_OverRidingStyledItem(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the native Handle_StepVisual_OverRidingStyledItem handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_OverRidingStyledItem* GetHandle()
        {
            // There is no null check, so this returns null after the OCDummy constructor or after
            // a null result from cwns.
            var result1 = (Handle_StepVisual_OverRidingStyledItem*)NativeHandle;
            return result1;
        }
    }
}
