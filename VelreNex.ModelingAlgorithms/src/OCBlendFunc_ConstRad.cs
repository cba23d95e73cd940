/*
 * Wraps a raw native BlendFunc_ConstRad pointer under OCBlend_Function. The pointer is stored
 * unchanged in NativeHandle and handed back typed by GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlendFunc_ConstRad : OCBlend_Function
    {
        /// <summary>
        /// Builds the base with a null OCDummy, then assigns the pointer and sets _isOwner to true.
        /// </summary>
        public OCBlendFunc_ConstRad(void* handle) : base((OCDummy)null)
		{
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                			} catch
			{
				// If the body throws, the base's Dispose(true) runs first and the same exception
				// is rethrown.
				base.Dispose(true);
				throw;
			}

		}


        /// <summary>
        /// Same steps, with the ownership flag supplied by the caller.
        /// </summary>
        public OCBlendFunc_ConstRad(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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


        public OCBlendFunc_ConstRad(OCDummy dummy) : base (dummy)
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
        /// Unchecked cast, so it is null after the OCDummy constructor.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public BlendFunc_ConstRad* GetHandle()
        {
            return (BlendFunc_ConstRad*)NativeHandle;
        }

   }
}
