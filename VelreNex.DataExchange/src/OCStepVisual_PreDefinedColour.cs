/*
 * Lets managed code hold a native colour object under the OCStepVisual_Colour hierarchy through
 * NativeHandle, which points at an 8-byte block. Each pointer constructor allocates that block
 * with Module1.cwns, copies the 8 bytes found at handle into it, calls Module1.cwnp on it and then
 * records it together with an ownership flag. The OCDummy constructor leaves the field null, and
 * GetHandle reinterprets whatever is stored without checking it.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
    /// <summary>
    /// Description of StepVisual_PreDefinedColour
    /// </summary>
    public class OCStepVisual_PreDefinedColour : OCStepVisual_Colour
    {
        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_PreDefinedColour(void* handle) : base((OCDummy)null)
        {
            try
            {
                // The block is exactly 8 bytes, the size of the single long copied into it below.
                var instPtr1 = (Handle_StepVisual_PreDefinedColour*)Module1.cwns(8UL);
                Handle_StepVisual_PreDefinedColour* result1;
                // A null block leaves result1 null, so the wrapper is still built but holds no
                // handle.
                if (instPtr1 != null)
                {
                    *(long*)instPtr1 = *(long*)handle;
                    // The copy must already be in place, because this call receives the filled
                    // block and not the caller's pointer.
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
                // If anything in the try throws, the base class's Dispose(true) runs before the
                // exception is rethrown, so the failure still reaches the caller.
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Native object constructor, used internally by PriteLix.
        /// </summary>
        public unsafe OCStepVisual_PreDefinedColour(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var instPtr1 = (Handle_StepVisual_PreDefinedColour*)Module1.cwns(8UL);
                Handle_StepVisual_PreDefinedColour* result1;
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
                // The caller's flag is stored as given, whereas the one-argument form always
                // stores true.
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
        public unsafe OCStepVisual_PreDefinedColour(OCDummy dummy) : base(dummy)
        {
            try
            {
                // _isOwner is not assigned here, so it keeps whatever value the base constructor
                // left.
                NativeHandle = null;
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Returns the native Handle_StepVisual_PreDefinedColour handle, used internally by PriteLix.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_StepVisual_PreDefinedColour* GetHandle()
        {
            // The result is null when the instance came from the OCDummy constructor or when cwns
            // returned null.
            var result1 = (Handle_StepVisual_PreDefinedColour*)NativeHandle;
            return result1;
        }
    }
}
