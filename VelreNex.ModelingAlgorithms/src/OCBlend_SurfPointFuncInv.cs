/*
 * Wraps a raw native Blend_SurfPointFuncInv pointer under OCmath_FunctionSetWithDerivatives. The
 * pointer is kept unchanged in NativeHandle and handed back typed by GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlend_SurfPointFuncInv : OCmath_FunctionSetWithDerivatives
    {
        /// <summary>
        /// The base is constructed with a null OCDummy; this body then assigns the pointer and sets
        /// _isOwner to true.
        /// </summary>
        public OCBlend_SurfPointFuncInv(void* handle) : base((OCDummy)null)
		{
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                			} catch
			{
				// Any exception runs the base's Dispose(true) before the same exception is
				// rethrown.
				base.Dispose(true);
				throw;
			}

		}


        /// <summary>
        /// Same steps, with the ownership flag supplied by the caller.
        /// </summary>
        public OCBlend_SurfPointFuncInv(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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


        public OCBlend_SurfPointFuncInv(OCDummy dummy) : base (dummy)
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
        /// Unchecked cast; null after the OCDummy constructor.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public Blend_SurfPointFuncInv* GetHandle()
        {
            return (Blend_SurfPointFuncInv*)NativeHandle;
        }

   }
}
