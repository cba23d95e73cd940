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
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StepVisual_HArray1OfLayeredItem">StepVisual_HArray1OfLayeredItem</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public class OCStepVisual_HArray1OfLayeredItem : global::VelreNex.OCMMgt_TShared
    {        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_HArray1OfLayeredItem"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStepVisual_HArray1OfLayeredItem(void* handle) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_HArray1OfLayeredItem* newHandle = null;
                try
                {
                    // The wrapper keeps its own block from cwns instead of the caller's pointer.
                    // Eight bytes are copied from the caller's handle into it, so the handle must
                    // point to at least 8 readable bytes, and a null handle faults on that copy.
                    newHandle = (global::Handle_StepVisual_HArray1OfLayeredItem*)global::Module1.cwns(8UL);
                    // If cwns returns null, nothing is copied and NativeHandle is set to null
                    // below.
                    if (newHandle != null)
                    {
                        *(long*)newHandle = *(long*)handle;
                        Module1.cwnp((global::Handle_Standard_Transient*)newHandle);
                    }
                    NativeHandle = (void*)newHandle;
                }
                catch
                {
                    // On failure, the block (which may still be null) goes to the unwind helper
                    // together with avnj, and then the exception is rethrown.
                    Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)&global::Module1.avnj, (void*)newHandle);
                    throw;
                }
                // This line runs only after NativeHandle is set, so an exception above leaves
                // ownership unrecorded.
                _isOwner = true;
            }
            catch
            {
                // Every exception, including the one rethrown by the inner catch, first disposes
                // the partly built wrapper and then propagates unchanged.
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_HArray1OfLayeredItem"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStepVisual_HArray1OfLayeredItem(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) : base((OCDummy)null)
        {
            try
            {
                global::Handle_StepVisual_HArray1OfLayeredItem* newHandle = null;
                try
                {
                    newHandle = (global::Handle_StepVisual_HArray1OfLayeredItem*)global::Module1.cwns(8UL);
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
                _isOwner = isOwner;
            }
            catch
            {
                this.Dispose(true);
                throw;
            }
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStepVisual_HArray1OfLayeredItem"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStepVisual_HArray1OfLayeredItem(OCDummy dummy) : base(dummy)
        {
            try
            {
                // No native object is attached here, and GetHandle returns null until a derived
                // constructor sets NativeHandle.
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
        public unsafe global::Handle_StepVisual_HArray1OfLayeredItem* GetHandle()
        {
            // This is the wrapper's own copied block, not the pointer passed to the constructor.
            var result = (global::Handle_StepVisual_HArray1OfLayeredItem*)NativeHandle;
            return result;
        }
    }
}
