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
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StlMesh">StlMesh</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public partial class OCStlMesh : IDisposable
    {        
        /// <exclude/>
        protected Boolean _isOwner;
        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStlMesh(void* handle)
        {
            // The pointer is stored as given, without a copy, and ownership defaults to true.
            NativeHandle = handle;
            _isOwner = true;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStlMesh(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner)
        {
            // Stored uncopied; the caller's flag decides ownership.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStlMesh(OCDummy dummy)
        {
            // _isOwner is not set here and keeps its default of false.
            NativeHandle = (void*)0;
        }
        
        // Methods
        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::StlMesh* GetHandle()
        {
            // Null for an instance made with the OCDummy constructor.
            var result = (global::StlMesh*)NativeHandle;
            return result;
        }
        
		#region IDisposable Member

        /// <exclude/>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            #region DISPOSING
            // One cleanup call serves both disposal and finalization.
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
            // If Dispose(true) throws, this is not reached and the object can still be finalized.
            GC.SuppressFinalize(this);
        }
        #endregion IDisposable Member
    }
}
