/*
 * Wraps a native Handle_TDataStd_IntPackedMap as an OCTDF_Attribute. The handle constructors store
 * a private copy built by CopyHandle and dispose the base if the copy throws. The dummy
 * constructor leaves the handle null.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCTDataStd_IntPackedMap : OCTDF_Attribute
	{
		public unsafe OCTDataStd_IntPackedMap(void* handle) : base((OCDummy)null)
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

		public unsafe OCTDataStd_IntPackedMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				// The copy is made whatever isOwner says.
				NativeHandle = CopyHandle(handle);
				_isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCTDataStd_IntPackedMap(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_TDataStd_IntPackedMap* GetHandle()
		{
			var ret = (Handle_TDataStd_IntPackedMap*)NativeHandle;
			return ret;
		}

		private static unsafe Handle_TDataStd_IntPackedMap* CopyHandle(void* handle)
		{
			// OperatorNew sits outside the try, so a throw there skips OperatorDelete; throws
			// inside the try free the block.
			var copy = (Handle_TDataStd_IntPackedMap*)OCNative.OperatorNew(8ul);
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
				OCNative.OperatorDelete(copy);
				throw;
			}
			return copy;
		}
	}
}
