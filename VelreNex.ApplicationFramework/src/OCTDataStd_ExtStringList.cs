/*
 * Wraps a native Handle_TDataStd_ExtStringList. Construction takes two steps: the base is built
 * empty with a null dummy, then NativeHandle is filled with a copy from CopyHandle. A throw in
 * that second step disposes the base and rethrows.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCTDataStd_ExtStringList : OCTDF_Attribute
	{
		public unsafe OCTDataStd_ExtStringList(void* handle) : base((OCDummy)null)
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

		public unsafe OCTDataStd_ExtStringList(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

		public unsafe OCTDataStd_ExtStringList(OCDummy dummy) : base(dummy)
		{
			try
			{
				// No copy is made here, so GetHandle returns null for this object.
				NativeHandle = (void*)0;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_TDataStd_ExtStringList* GetHandle()
		{
			var ret = (Handle_TDataStd_ExtStringList*)NativeHandle;
			return ret;
		}

		private static unsafe Handle_TDataStd_ExtStringList* CopyHandle(void* handle)
		{
			var copy = (Handle_TDataStd_ExtStringList*)OCNative.OperatorNew(8ul);
			try
			{
				// With a null allocation the method returns null without touching the caller's
				// handle.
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
