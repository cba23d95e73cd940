/*
 * Holds a native Handle_TDataStd_Directory as an OCTDF_Attribute. Every handle constructor copies
 * the incoming handle into its own allocated slot via CopyHandle; if that throws, it calls base
 * Dispose(true) and rethrows. The dummy constructor stores null instead.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCTDataStd_Directory : OCTDF_Attribute
	{
		public unsafe OCTDataStd_Directory(void* handle) : base((OCDummy)null)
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

		public unsafe OCTDataStd_Directory(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				// The isOwner flag is set only after the copy succeeds.
				NativeHandle = CopyHandle(handle);
				_isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCTDataStd_Directory(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_TDataStd_Directory* GetHandle()
		{
			var ret = (Handle_TDataStd_Directory*)NativeHandle;
			return ret;
		}

		private static unsafe Handle_TDataStd_Directory* CopyHandle(void* handle)
		{
			var copy = (Handle_TDataStd_Directory*)OCNative.OperatorNew(8ul);
			try
			{
				if (copy != null)
				{
					*(void**)copy = *(void**)handle;
					// The copied slot, not the caller's handle, is what HandleBeginScope receives.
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
