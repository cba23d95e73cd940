/*
 * Gives managed code its own native Handle_TDF_DataSet. Each non-dummy constructor first builds
 * the base with a null dummy, then stores a fresh copy of the caller's handle made by CopyHandle.
 * If that copy throws, the base is disposed before the exception is rethrown.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCTDF_DataSet : OCMMgt_TShared
	{
		public unsafe OCTDF_DataSet(void* handle) : base((OCDummy)null)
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

		public unsafe OCTDF_DataSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

		public unsafe OCTDF_DataSet(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_TDF_DataSet* GetHandle()
		{
			var ret = (Handle_TDF_DataSet*)NativeHandle;
			return ret;
		}

		private static unsafe Handle_TDF_DataSet* CopyHandle(void* handle)
		{
			// Allocates an 8-byte slot to hold the single pointer copied from the caller's handle.
			var copy = (Handle_TDF_DataSet*)OCNative.OperatorNew(8ul);
			try
			{
				// A null allocation skips the copy and is returned as is.
				if (copy != null)
				{
					*(void**)copy = *(void**)handle;
					OCNative.HandleBeginScope((Handle_Standard_Transient*)copy);
				}
			}
			catch
			{
				OCNative.OperatorDelete(copy);
				throw;
			}
			return copy;
		}
	}
}
