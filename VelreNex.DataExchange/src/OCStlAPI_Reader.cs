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
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StlAPI_Reader">StlAPI_Reader</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public partial class OCStlAPI_Reader : IDisposable
    {        
        /// <exclude/>
        protected Boolean _isOwner;
        /// <exclude/>
#if VELRENEX_REPEAT // repeat of OCStlAPI_Reader.NativeHandle; the built copy is in dataexchange.generated.cs
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
#endif
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlAPI_Reader"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStlAPI_Reader(void* handle)
        {
            // The caller's pointer is kept uncopied, and ownership defaults to true, so this
            // wrapper answers for that exact object.
            NativeHandle = handle;
            _isOwner = true;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlAPI_Reader"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStlAPI_Reader(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner)
        {
            // The pointer is kept as given; ownership comes from the caller's flag.
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlAPI_Reader"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStlAPI_Reader(OCDummy dummy)
        {
            // _isOwner is left at its default of false, and NativeHandle is zero.
            NativeHandle = (void*)0;
        }
        
        // Methods
        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::StlAPI_Reader* GetHandle()
        {
            // Returns the pointer handed to the constructor, or null after the OCDummy
            // constructor.
            var result = (global::StlAPI_Reader*)NativeHandle;
            return result;
        }
        
		#region IDisposable Member

        /// <exclude/>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            #region DISPOSING
            // Disposing and finalizing share one cleanup call, so neither path releases more than
            // the other.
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
            // Suppression follows cleanup; an exception from Dispose(true) skips it and leaves
            // finalization in place.
            GC.SuppressFinalize(this);
        }
        #endregion IDisposable Member
    }
}
