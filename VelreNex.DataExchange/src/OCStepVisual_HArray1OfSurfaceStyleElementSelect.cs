using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
    /// <summary>
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StepVisual_HArray1OfSurfaceStyleElementSelect">StepVisual_HArray1OfSurfaceStyleElementSelect</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public class OCStepVisual_HArray1OfSurfaceStyleElementSelect : global::VelreNex.OCMMgt_TShared
    {        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_HArray1OfSurfaceStyleElementSelect"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStepVisual_HArray1OfSurfaceStyleElementSelect(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_HArray1OfSurfaceStyleElementSelect* newHandle = null;
                try
                {
                    // Instead of storing the caller's pointer, 8 bytes are read through it into a
                    // fresh block from cwns. The handle argument therefore must not be null.
                    newHandle = (global::Handle_StepVisual_HArray1OfSurfaceStyleElementSelect*)global::Module1.cwns(8UL);
                    // When cwns yields null, the copy is skipped and NativeHandle ends up null.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
                    }
                    NativeHandle = (void*)newHandle;
                }
                catch
                {
                    // Even a null block is handed to the unwind helper with avnj before the
                    // exception is rethrown.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, (void*)newHandle);
                    throw;
                }
                // Ownership is set only once NativeHandle holds the new block; a failure above
                // never reaches this line.
                _isOwner = true;
            }
            catch
            {
                // The outer catch disposes the half-built instance and rethrows, so no exception
                // escapes without that cleanup.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_HArray1OfSurfaceStyleElementSelect"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStepVisual_HArray1OfSurfaceStyleElementSelect(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_HArray1OfSurfaceStyleElementSelect* newHandle = null;
                try
                {
                    newHandle = (global::Handle_StepVisual_HArray1OfSurfaceStyleElementSelect*)global::Module1.cwns(8UL);
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
                    }
                    NativeHandle = (void*)newHandle;
                }
                catch
                {
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, (void*)newHandle);
                    throw;
                }
                // Here the caller decides ownership; false leaves deletion to the native side, as
                // the parameter documentation states.
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_HArray1OfSurfaceStyleElementSelect"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStepVisual_HArray1OfSurfaceStyleElementSelect(OCDummy dummy) : base(dummy)
        {
            try
            {
                // No native object is created, so GetHandle returns null until a derived
                // constructor fills NativeHandle.
                NativeHandle = (void*)0;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        // Methods
        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::Handle_StepVisual_HArray1OfSurfaceStyleElementSelect* GetHandle()
        {
            var result = (global::Handle_StepVisual_HArray1OfSurfaceStyleElementSelect*)NativeHandle;
            return result;
        }
    }
}
