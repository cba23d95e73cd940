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
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StepVisual_HArray1OfPresentationStyleSelect">StepVisual_HArray1OfPresentationStyleSelect</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public class OCStepVisual_HArray1OfPresentationStyleSelect : global::VelreNex.OCMMgt_TShared
    {        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_HArray1OfPresentationStyleSelect"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStepVisual_HArray1OfPresentationStyleSelect(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_HArray1OfPresentationStyleSelect* newHandle = null;
                try
                {
                    // The caller's handle is dereferenced and its first 8 bytes are copied into a
                    // new block. The wrapper never keeps the original pointer, so a null or short
                    // handle fails here.
                    newHandle = (global::Handle_StepVisual_HArray1OfPresentationStyleSelect*)global::Module1.cwns(8UL);
                    // A null block skips the copy and leaves NativeHandle null.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
                    }
                    NativeHandle = (void*)newHandle;
                }
                catch
                {
                    // The block, null or not, is passed to the unwind helper with avnj before the
                    // exception is rethrown.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, (void*)newHandle);
                    throw;
                }
                _isOwner = true;
            }
            catch
            {
                // Disposes whatever was set up so far, then rethrows the original exception.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_HArray1OfPresentationStyleSelect"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStepVisual_HArray1OfPresentationStyleSelect(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_HArray1OfPresentationStyleSelect* newHandle = null;
                try
                {
                    newHandle = (global::Handle_StepVisual_HArray1OfPresentationStyleSelect*)global::Module1.cwns(8UL);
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
                // Unlike the one-argument constructor, ownership follows the caller's flag. It is
                // set last, so it is recorded only when the handle copy succeeded.
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_HArray1OfPresentationStyleSelect"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStepVisual_HArray1OfPresentationStyleSelect(OCDummy dummy) : base(dummy)
        {
            try
            {
                // Sub-constructor path: NativeHandle stays zero and GetHandle yields null until a
                // derived class assigns it.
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
        public unsafe global::Handle_StepVisual_HArray1OfPresentationStyleSelect* GetHandle()
        {
            // The returned block belongs to this wrapper; it is not the pointer the caller
            // supplied.
            var result = (global::Handle_StepVisual_HArray1OfPresentationStyleSelect*)NativeHandle;
            return result;
        }
    }
}
