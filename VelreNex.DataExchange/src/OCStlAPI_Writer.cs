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
    /// This Class is an interface between C# programs and the C++ class <see cref="global::StlAPI_Writer">StlAPI_Writer</see> 
    /// from the <em>Open CASCADE</em> class library.
    /// </summary>
    public partial class OCStlAPI_Writer : IDisposable
    {        
        /// <exclude/>
        protected Boolean _isOwner;
        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe void* NativeHandle;
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlAPI_Writer"/> class with a native pointer. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>

        public unsafe OCStlAPI_Writer(void* handle)
        {
            // The pointer is stored directly, not copied, and this wrapper takes ownership by
            // default.
            NativeHandle = handle;
            _isOwner = true;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlAPI_Writer"/> class with a native pointer and sets the ownership. 
        /// </summary>
		/// 
		/// <param name="handle">The address to the native object.</param>
		/// <param name="isOwner">True if the .Net class will be responsible to delete the native object.
		/// Otherwise the native library will be responsible</param>

        public unsafe OCStlAPI_Writer(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        
        /// <summary>
        /// Initializes a new instance of the <see cref="OCStlAPI_Writer"/> class with a <see cref="OCDummy"/> object.
        /// </summary>
		/// 
		/// <param name="dummy">Indicates that this is a <em>sub constructor</em>, which will not
		/// initialize the native object.</param>

        public unsafe OCStlAPI_Writer(OCDummy dummy)
        {
            // _isOwner stays at its default of false, and NativeHandle is zero.
            NativeHandle = (void*)0;
        }
        
        /// <summary>
        /// No available documentation.
        /// </summary>
#if VELRENEX_REPEAT // repeat of OCStlAPI_Writer.ASCIIMode; the built copy is in dataexchange.generated.cs
        public unsafe Boolean ASCIIMode
        {
			[return: MarshalAs(UnmanagedType.U1)]
            get
            {
                // dims receives NativeHandle unchecked, which is null on an instance from the
                // OCDummy constructor. The field is read as a 32-bit int.
                var field = Module1.dims((global::StlAPI_Writer*)NativeHandle);
                // The raw value goes through OCConverter instead of a direct cast to bool.
                Boolean result = OCConverter.StandardBooleanToBoolean((uint)(*(Int32*)field));
                return result;
            }
		
            [param: MarshalAs(UnmanagedType.U1)]
            set
            {
                // true is stored as 1 and false as 0, written as a full 32-bit int at the field
                // address from dims.
                var flag = value ? 1 : 0;
                var field = Module1.dims((global::StlAPI_Writer*)NativeHandle);
                *(Int32*)field = flag;
            }
        }
#endif

        /// <exclude/>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public unsafe global::StlAPI_Writer* GetHandle()
        {
            // Returns the stored pointer, or null after the OCDummy constructor.
            var result = (global::StlAPI_Writer*)NativeHandle;
            return result;
        }
        
		#region IDisposable Member

        /// <exclude/>
        [HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] Boolean disposing)
        {
            #region DISPOSING
            // Both branches call the same cleanup, so disposing and finalizing behave alike.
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
            // Runs only if Dispose(true) returned normally; otherwise finalization stays possible.
            GC.SuppressFinalize(this);
        }
        #endregion IDisposable Member
    }
}
