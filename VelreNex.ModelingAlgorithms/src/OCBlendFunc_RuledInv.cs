/*
 * Wraps a raw native BlendFunc_RuledInv pointer under OCBlend_FuncInv. The pointer is stored as
 * given in NativeHandle and handed back typed by GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlendFunc_RuledInv : OCBlend_FuncInv
    {
        /// <summary>
        /// The base is constructed through its OCDummy constructor with null; this body then stores
        /// the pointer and sets _isOwner to true.
        /// </summary>
        public OCBlendFunc_RuledInv(void* handle) : base((OCDummy)null)
		{
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                			} catch
			{
				// If anything throws, the base's Dispose(true) runs and the exception is rethrown.
				base.Dispose(true);
				throw;
			}

		}


        /// <summary>
        /// Same, except that _isOwner comes from the caller.
        /// </summary>
        public OCBlendFunc_RuledInv(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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


        public OCBlendFunc_RuledInv(OCDummy dummy) : base (dummy)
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
        /// Unchecked cast, so it is null for an OCDummy-built wrapper.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public BlendFunc_RuledInv* GetHandle()
        {
            return (BlendFunc_RuledInv*)NativeHandle;
        }

   }
}
