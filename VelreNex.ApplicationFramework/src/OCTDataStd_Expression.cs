/*
 * Wraps a native Handle_TDataStd_Expression for the OCTDF_Attribute hierarchy. Its handle
 * constructors replace the caller's pointer with a private copy from CopyHandle, and GetHandle
 * only casts that stored copy back to its typed form.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCTDataStd_Expression : OCTDF_Attribute
	{
		/// <summary>
		/// Ownership defaults to true when the caller does not state it.
		/// </summary>
		public unsafe OCTDataStd_Expression(void* handle) : base((OCDummy)null)
		{
			try
			{
				NativeHandle = CopyHandle(handle);
				_isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCTDataStd_Expression(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				NativeHandle = CopyHandle(handle);
				_isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCTDataStd_Expression(OCDummy dummy) : base(dummy)
		{
			try
			{
				NativeHandle = (void*)0;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_TDataStd_Expression* GetHandle()
		{
			var ret = (Handle_TDataStd_Expression*)NativeHandle;
			return ret;
		}

		private static unsafe Handle_TDataStd_Expression* CopyHandle(void* handle)
		{
			// The 8-byte block receives one pointer read from the caller's handle.
			var copy = (Handle_TDataStd_Expression*)OCNative.OperatorNew(8ul);
			try
			{
				if (copy != null)
				{
					*(void**)copy = *(void**)handle;
					OCNative.HandleBeginScope((Handle_Standard_Transient*)copy);
				}
			}
			catch
			{
				// A throw after allocation releases the block via OperatorDelete before
				// propagating.
				OCNative.OperatorDelete(copy);
				throw;
			}
			return copy;
		}
	}
}
