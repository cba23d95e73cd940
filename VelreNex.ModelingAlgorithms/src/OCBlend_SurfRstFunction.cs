/*
 * Wraps a raw native Blend_SurfRstFunction pointer under OCBlend_AppFunction. The pointer is
 * stored as given in NativeHandle and returned typed by GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlend_SurfRstFunction : OCBlend_AppFunction
    {
        /// <summary>
        /// Builds the base with a null OCDummy, then stores the pointer and sets _isOwner to true.
        /// </summary>
        public OCBlend_SurfRstFunction(void* handle) : base((OCDummy)null)
		{
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                			} catch
			{
				// On any exception, the base's Dispose(true) runs before the rethrow.
				base.Dispose(true);
				throw;
			}

		}


        /// <summary>
        /// Same as the one-argument form, with _isOwner taken from the caller.
        /// </summary>
        public OCBlend_SurfRstFunction(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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


        public OCBlend_SurfRstFunction(OCDummy dummy) : base (dummy)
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
        public Blend_SurfRstFunction* GetHandle()
        {
            return (Blend_SurfRstFunction*)NativeHandle;
        }

   }
}
