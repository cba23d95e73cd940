using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// Sequence wrapper that keeps its own reference-counted handle, so the native sequence lives
    /// while any handle holds it.
    /// </summary>
    public class OCShapeAnalysis_HSequenceOfFreeBounds : OCMMgt_TShared
    {
        #region Constructors

        ///internal constructor - do not publicize
        public unsafe OCShapeAnalysis_HSequenceOfFreeBounds(void* handle) : base((OCDummy)null)
        {
            try
            {
                // Allocates the 8-byte slot for this wrapper's private handle.
                var temp0 = (Handle_ShapeAnalysis_HSequenceOfFreeBounds*)Module1.bzye(8);
                Handle_ShapeAnalysis_HSequenceOfFreeBounds* temp2;
                try
                {
                    Handle_ShapeAnalysis_HSequenceOfFreeBounds* temp1;
                    // If allocation returned null, the handle stays null and nothing is written.
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        // Counts the copied pointer as a reference; without it, releasing the
                        // caller's handle could free the sequence still used here.
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeAnalysis_HSequenceOfFreeBounds*)0L;

                    temp2 = temp1;
#pragma warning restore 675
                }
                catch
                {
                    // Frees the slot and rethrows if taking the reference fails.
                    Module1.___CxxCallUnwindDelDtor((delegate *<void *, void>)(&Module1.akeo), temp0);
                    throw;
                }

                NativeHandle = (void*) temp2;
                _isOwner = true;
            }
            catch
            {
                // Disposes the partly built wrapper before the exception propagates.
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// The caller decides whether this wrapper releases its handle copy when disposed.
        /// </summary>
        public unsafe OCShapeAnalysis_HSequenceOfFreeBounds(void* handle, [MarshalAsAttribute(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
        {
            try
            {
                var temp0 = (Handle_ShapeAnalysis_HSequenceOfFreeBounds*)Module1.bzye(8);
                Handle_ShapeAnalysis_HSequenceOfFreeBounds* temp2;
                try
                {
                    Handle_ShapeAnalysis_HSequenceOfFreeBounds* temp1;
                    if (temp0 != null)
#pragma warning disable 675
                    {
                        *(long*)temp0 = *(long*) handle;
                        Module1.bzyc((Handle_Standard_Transient*)temp0);
                        temp1 = temp0;
                    }
                    else
                        temp1 = (Handle_ShapeAnalysis_HSequenceOfFreeBounds*)0L;

                    temp2 = temp1;
#pragma warning restore 675
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate *<void *, void>)(&Module1.akeo), temp0);
                    throw;
                }

                NativeHandle = (void*) temp2;
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }

        /// <summary>
        /// Do not call this - internal constructor to block public ctor. Calling this may cause memory leaks and if this function is not called it is guaranteed to cause a memory leak.
        /// </summary>
        public unsafe OCShapeAnalysis_HSequenceOfFreeBounds(OCDummy dummy) : base(dummy)
        {
            try
            {
                NativeHandle = (void*) 0;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        #endregion

        #region Methods
        /// <summary>
        /// Used to get a pointer to the underlying native C++ class that is wrapped by this .NET wrapper class.
        /// Do not call this unless you understand what you are doing because if you modify the
        /// underlying object pointed to inside the Handle then the .NET wrapper functionality will break.
        /// </summary>
        /// <returns>A pointer to the underlying native C++ Handle instance of this object.</returns>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe Handle_ShapeAnalysis_HSequenceOfFreeBounds* GetHandle()
        {
            Handle_ShapeAnalysis_HSequenceOfFreeBounds* result_ = (Handle_ShapeAnalysis_HSequenceOfFreeBounds*) NativeHandle;
            return result_;
        }
        #endregion

    }
}
