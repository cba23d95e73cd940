/*
 * Wraps a raw native BlendFunc_ConstRadInv pointer under OCBlend_FuncInv. The pointer is kept as
 * given in NativeHandle and returned typed by GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlendFunc_ConstRadInv : OCBlend_FuncInv
    {
        /// <summary>
        /// The base is constructed with a null OCDummy; this body then stores the pointer and sets
        /// _isOwner to true.
        /// </summary>
        public OCBlendFunc_ConstRadInv(void* handle) : base((OCDummy)null)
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
        /// Same as the one-argument form, except that _isOwner comes from the caller.
        /// </summary>
        public OCBlendFunc_ConstRadInv(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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


        public OCBlendFunc_ConstRadInv(OCDummy dummy) : base (dummy)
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
        /// Unchecked cast; it is null for an OCDummy-built wrapper.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public BlendFunc_ConstRadInv* GetHandle()
        {
            return (BlendFunc_ConstRadInv*)NativeHandle;
        }

   }
}
