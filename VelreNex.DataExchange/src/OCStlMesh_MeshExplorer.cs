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
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StlMesh_MeshExplorer">StlMesh_MeshExplorer</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public partial class OCStlMesh_MeshExplorer : IDisposable
    {        
        /// <exclude/>
        protected Boolean _isOwner;
        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_MeshExplorer"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStlMesh_MeshExplorer(void* handle)
        {
            // The pointer is stored directly, without copying, and this wrapper owns it by
            // default.
            NativeHandle = handle;
            _isOwner = true;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_MeshExplorer"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStlMesh_MeshExplorer(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner)
        {
            // The pointer is kept as given; ownership follows the caller's flag.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlMesh_MeshExplorer"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStlMesh_MeshExplorer(OCDummy dummy)
        {
            // _isOwner stays at its default of false, and NativeHandle is zero.
            NativeHandle = (void*)0;
        }
        
        // Methods
        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::StlMesh_MeshExplorer* GetHandle()
        {
            // Null when the instance came from the OCDummy constructor.
            var result = (global::StlMesh_MeshExplorer*)NativeHandle;
            return result;
        }
        
		#region IDisposable Member

        /// <exclude/>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            #region DISPOSING
            // The disposing and finalizing branches run identical cleanup.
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
            // Skipped if Dispose(true) throws, so the object then remains subject to finalization.
            GC.SuppressFinalize(this);
        }
        #endregion IDisposable Member
    }
}
