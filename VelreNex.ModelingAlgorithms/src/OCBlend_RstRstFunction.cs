/*
 * Wraps a raw native Blend_RstRstFunction pointer under OCBlend_AppFunction. The pointer is stored
 * unchanged in NativeHandle and handed back typed by GetHandle.
 */
using System.ComponentModel;
using System.Security;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe class OCBlend_RstRstFunction : OCBlend_AppFunction
    {
        /// <summary>
        /// Builds the base with a null OCDummy, then assigns the pointer and sets _isOwner to true.
        /// </summary>
        public OCBlend_RstRstFunction(void* handle) : base((OCDummy)null)
		{
            try
            {
                NativeHandle = handle;
                _isOwner = true;
                			} catch
			{
				// Any exception makes the base's Dispose(true) run before it is rethrown.
				base.Dispose(true);
				throw;
			}

		}


        /// <summary>
        /// Same as the one-argument form, but the caller supplies the ownership flag.
        /// </summary>
        public OCBlend_RstRstFunction(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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


        public OCBlend_RstRstFunction(OCDummy dummy) : base (dummy)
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
        public Blend_RstRstFunction* GetHandle()
        {
            return (Blend_RstRstFunction*)NativeHandle;
        }

   }
}
