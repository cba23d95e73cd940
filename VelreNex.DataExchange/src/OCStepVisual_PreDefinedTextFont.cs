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
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StepVisual_PreDefinedTextFont">StepVisual_PreDefinedTextFont</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public class OCStepVisual_PreDefinedTextFont : global::VelreNex.OCStepVisual_PreDefinedItem
    {        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PreDefinedTextFont"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStepVisual_PreDefinedTextFont(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_PreDefinedTextFont* newHandle = null;
                try
                {
                    // The handle argument is dereferenced and 8 bytes are copied into a block from
                    // cwns. The wrapper keeps that block, so a null handle faults here.
                    newHandle = (global::Handle_StepVisual_PreDefinedTextFont*)global::Module1.cwns(8UL);
                    // A null block skips the copy, and NativeHandle becomes null.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
                    }
                    NativeHandle = (void*)newHandle;
                }
                catch
                {
                    // The unwind helper receives the block, possibly null, with avnj, and the
                    // exception is then rethrown.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, (void*)newHandle);
                    throw;
                }
                // This is reached only after NativeHandle is assigned, so ownership is never
                // recorded for a failed copy.
                _isOwner = true;
            }
            catch
            {
                // Any exception disposes the partly constructed wrapper before it propagates
                // unchanged.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PreDefinedTextFont"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStepVisual_PreDefinedTextFont(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_PreDefinedTextFont* newHandle = null;
                try
                {
                    newHandle = (global::Handle_StepVisual_PreDefinedTextFont*)global::Module1.cwns(8UL);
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
                // Ownership comes from the caller's flag rather than defaulting to true, and is
                // set only after a successful copy.
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_PreDefinedTextFont"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStepVisual_PreDefinedTextFont(OCDummy dummy) : base(dummy)
        {
            try
            {
                // NativeHandle stays zero, and GetHandle yields null until a derived class assigns
                // it.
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
        public unsafe global::Handle_StepVisual_PreDefinedTextFont* GetHandle()
        {
            var result = (global::Handle_StepVisual_PreDefinedTextFont*)NativeHandle;
            return result;
        }
    }
}
