/*
 * Wraps a native Handle_TDataStd_HDataMapOfStringByte under OCMMgt_TShared rather than the
 * attribute base. Each handle constructor stores a copy made by CopyHandle, which allocates a
 * slot, copies the caller's pointer into it and hands it to OCNative.HandleBeginScope.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCTDataStd_HDataMapOfStringByte : OCMMgt_TShared
	{
		public unsafe OCTDataStd_HDataMapOfStringByte(void* handle) : base((OCDummy)null)
		{
			try
			{
				NativeHandle = CopyHandle(handle);
				_isOwner = true;
			}
			catch
			{
				// If CopyHandle throws, base Dispose(true) runs before the exception leaves the
				// constructor.
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCTDataStd_HDataMapOfStringByte(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

		public unsafe OCTDataStd_HDataMapOfStringByte(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_TDataStd_HDataMapOfStringByte* GetHandle()
		{
			var ret = (Handle_TDataStd_HDataMapOfStringByte*)NativeHandle;
			return ret;
		}

		private static unsafe Handle_TDataStd_HDataMapOfStringByte* CopyHandle(void* handle)
		{
			var copy = (Handle_TDataStd_HDataMapOfStringByte*)OCNative.OperatorNew(8ul);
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
				// The allocated slot is deleted on failure so it is not leaked.
				OCNative.OperatorDelete(copy);
				throw;
			}
			return copy;
		}
	}
}
