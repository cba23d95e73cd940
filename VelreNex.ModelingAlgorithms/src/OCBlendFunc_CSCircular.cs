/*
 * Wraps a raw native BlendFunc_CSCircular pointer, which is kept in the NativeHandle inherited
 * from OCBlend_CSFunction and returned typed by GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlendFunc_CSCircular : OCBlend_CSFunction
    {
        /// <summary>
        /// Builds the base through its OCDummy constructor, which nulls NativeHandle, then stores
        /// the pointer here and marks this wrapper as owner.
        /// </summary>
        public OCBlendFunc_CSCircular(void* handle) : base((OCDummy)null)
		{
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                			} catch
			{
				// On any exception, the base's Dispose(true) runs before the same exception is
				// rethrown.
				base.Dispose(true);
				throw;
			}

		}


        /// <summary>
        /// Same steps, but _isOwner comes from the caller.
        /// </summary>
        public OCBlendFunc_CSCircular(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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


        public OCBlendFunc_CSCircular(OCDummy dummy) : base (dummy)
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
        /// The cast is unchecked and gives null after the OCDummy constructor.
        /// </summary>
        [EditorBrowsable (EditorBrowsableState.Never)]
        public BlendFunc_CSCircular* GetHandle()
        {
            return (BlendFunc_CSCircular*)NativeHandle;
        }

   }
}
