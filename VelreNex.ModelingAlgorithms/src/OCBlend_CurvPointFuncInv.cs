/*
 * Wraps a raw native Blend_CurvPointFuncInv pointer under OCmath_FunctionSetWithDerivatives. The
 * pointer is kept as given in NativeHandle and returned typed by GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlend_CurvPointFuncInv : OCmath_FunctionSetWithDerivatives
    {
        /// <summary>
        /// The base is built through its OCDummy constructor with null; this body then stores the
        /// pointer and sets _isOwner to true.
        /// </summary>
        public OCBlend_CurvPointFuncInv(void* handle) : base((OCDummy)null)
		{
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                			} catch
			{
				// If the body throws, the base's Dispose(true) runs and the same exception is
				// rethrown.
				base.Dispose(true);
				throw;
			}

		}


        /// <summary>
        /// Same steps, with _isOwner chosen by the caller.
        /// </summary>
        public OCBlend_CurvPointFuncInv(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
            try
            {
                NativeHandle = handle;
                _isOwner = isOwner;
                			} catch
			{
				base.Dispose(true);
				throw;
			}

		}


        public OCBlend_CurvPointFuncInv(OCDummy dummy) : base (dummy)
		{
        	try
        	{
                NativeHandle = null;
                        		}
        	catch
        	{
        		base.Dispose(true);
        		throw;
        	}

		}
		
        /// <summary>
        /// Unchecked cast; null for an OCDummy-built wrapper.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public Blend_CurvPointFuncInv* GetHandle()
        {
            return (Blend_CurvPointFuncInv*)NativeHandle;
        }

   }
}
