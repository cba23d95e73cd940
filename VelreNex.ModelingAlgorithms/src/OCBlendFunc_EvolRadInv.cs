/*
 * Wraps a raw native BlendFunc_EvolRadInv pointer under OCBlend_FuncInv. The pointer is stored as
 * given in NativeHandle and read back by GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlendFunc_EvolRadInv : OCBlend_FuncInv
    {
        /// <summary>
        /// The base is built with a null OCDummy; the pointer and ownership are set here afterward,
        /// with _isOwner true.
        /// </summary>
        public OCBlendFunc_EvolRadInv(void* handle) : base((OCDummy)null)
		{
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                			} catch
			{
				// Any exception runs the base's Dispose(true) and is then rethrown.
				base.Dispose(true);
				throw;
			}

		}


        /// <summary>
        /// Same, except that the caller supplies _isOwner.
        /// </summary>
        public OCBlendFunc_EvolRadInv(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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


        public OCBlendFunc_EvolRadInv(OCDummy dummy) : base (dummy)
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
        /// Unchecked cast; yields null for an OCDummy-built wrapper.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public BlendFunc_EvolRadInv* GetHandle()
        {
            return (BlendFunc_EvolRadInv*)NativeHandle;
        }

   }
}
