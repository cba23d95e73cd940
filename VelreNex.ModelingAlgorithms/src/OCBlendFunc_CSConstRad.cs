/*
 * Wraps a raw native BlendFunc_CSConstRad pointer, which is kept in the NativeHandle inherited
 * from OCBlend_CSFunction and returned typed by GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlendFunc_CSConstRad : OCBlend_CSFunction
    {
        /// <summary>
        /// The base OCDummy constructor first sets NativeHandle to null; this body then stores the
        /// pointer and sets _isOwner to true.
        /// </summary>
        public OCBlendFunc_CSConstRad(void* handle) : base((OCDummy)null)
		{
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                			} catch
			{
				// Any exception makes the base's Dispose(true) run before the exception is
				// rethrown.
				base.Dispose(true);
				throw;
			}

		}


        /// <summary>
        /// Same steps, with _isOwner taken from the caller.
        /// </summary>
        public OCBlendFunc_CSConstRad(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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


        public OCBlendFunc_CSConstRad(OCDummy dummy) : base (dummy)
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
        /// The cast is unchecked and yields null for an OCDummy-built wrapper.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public BlendFunc_CSConstRad* GetHandle()
        {
            return (BlendFunc_CSConstRad*)NativeHandle;
        }

   }
}
