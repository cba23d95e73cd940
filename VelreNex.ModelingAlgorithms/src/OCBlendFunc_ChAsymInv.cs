/*
 * Wraps a raw native BlendFunc_ChAsymInv pointer under OCBlend_FuncInv. The pointer is stored as
 * given in NativeHandle and read back through GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlendFunc_ChAsymInv : OCBlend_FuncInv
    {
        /// <summary>
        /// The base is built through its OCDummy constructor with a null dummy; the handle and the
        /// ownership flag are set here afterward.
        /// </summary>
        public OCBlendFunc_ChAsymInv(void* handle) : base((OCDummy)null)
		{
            try
            {
                NativeHandle = handle;
                _isOwner = true;
							} catch
			{
				// On failure, the base's Dispose(true) runs and the exception is rethrown.
				base.Dispose(true);
				throw;
			}

		}

        /// <summary>
        /// Same, but the caller decides _isOwner.
        /// </summary>
        public OCBlendFunc_ChAsymInv(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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


        public OCBlendFunc_ChAsymInv(OCDummy dummy) : base (dummy)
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
        /// Unchecked cast; null when the OCDummy constructor was used.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public BlendFunc_ChAsymInv* GetHandle()
        {
            return (BlendFunc_ChAsymInv*)NativeHandle;
        }

   }
}
