/*
 * Holds a raw pointer to a native BlendFunc_Tensor and frees it through __OCCleanUp__ when
 * disposed. A pointer constructor sets the ownership flag, and the OCDummy constructor leaves the
 * pointer null.
 */
using System;
using System.ComponentModel;
using System.Security;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace VelreNex
{
    public unsafe partial class OCBlendFunc_Tensor: IDisposable
    {
        [EditorBrowsable (EditorBrowsableState.Never)]

        public void *NativeHandle;

        /// <summary>
        /// Set by the pointer constructors; it stays false after the OCDummy constructor.
        /// </summary>
        protected bool _isOwner;

        public OCBlendFunc_Tensor(void* handle)
        {
            NativeHandle = handle;
            _isOwner = true;
        }
        public OCBlendFunc_Tensor(void* handle, [MarshalAs (UnmanagedType.U1)] bool isOwner)
        {
            NativeHandle = handle;
            _isOwner = isOwner;
        }
        /// <summary>
        /// Leaves NativeHandle null, so GetHandle returns null until it is assigned.
        /// </summary>
        public OCBlendFunc_Tensor (OCDummy dummy)
		{
            NativeHandle = null;
		}
        [EditorBrowsable (EditorBrowsableState.Never)]
        public BlendFunc_Tensor* GetHandle()
        {
            return (BlendFunc_Tensor*)NativeHandle;
        }

    	private void CleanUpOnDispose()
    	{
    		__OCCleanUp__();
    	}

    	private void CleanUpOnFinalize()
    	{
    		__OCCleanUp__();
    	}

    	/// <summary>
    	/// Whichever value disposing has, the same __OCCleanUp__ call runs.
    	/// </summary>
    	[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs (UnmanagedType.U1)] bool disposing)
        {
			if (disposing)
			{
				__OCCleanUp__();		
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose ()
		{
			Dispose(true);
			// Runs after cleanup so that the runtime does not also finalize this object.
			GC.SuppressFinalize(this);
		}
    }
}
