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
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StlAPI">StlAPI</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public partial class OCStlAPI : IDisposable
    {        
        /// <exclude/>
        protected Boolean _isOwner;
        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlAPI"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStlAPI(void* handle)
        {
            // Unlike the handle-based wrappers, the pointer is stored exactly as given, without a
            // copy, and this wrapper claims ownership of that very object.
            NativeHandle = handle;
            _isOwner = true;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlAPI"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStlAPI(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner)
        {
            // The same pointer is stored uncopied; only ownership follows the caller's flag.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlAPI"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStlAPI(OCDummy dummy)
        {
            // _isOwner is not assigned here, so it keeps its default of false.
            NativeHandle = (void*)0;
        }
        
        // Methods
        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::StlAPI* GetHandle()
        {
            // Null for an instance built with the OCDummy constructor.
            var result = (global::StlAPI*)NativeHandle;
            return result;
        }
        
		#region IDisposable Member

        /// <exclude/>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            #region DISPOSING
            // Both branches run the same cleanup, so explicit disposal and finalization release
            // native state the same way.
            if (disposing)
            {
                __OCCleanUp__();
            }
            #endregion DISPOSING
            else
            {
                #region FINALIZING
                __OCCleanUp__();
                #endregion FINALIZING
            }
        }

        /// <exclude/>
        public void Dispose()
        {
            this.Dispose(true);
            // Called only after Dispose(true) returns; if cleanup throws, this is skipped and the
            // object stays eligible for finalization.
            GC.SuppressFinalize(this);
        }
        #endregion IDisposable Member
    }
}
