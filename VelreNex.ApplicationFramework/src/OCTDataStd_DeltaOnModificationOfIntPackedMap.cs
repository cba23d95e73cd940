/*
 * Wraps a native Handle_TDataStd_DeltaOnModificationOfIntPackedMap under the
 * OCTDF_DeltaOnModification base. The handle constructors never keep the caller's pointer; they
 * store a separate copy produced by CopyHandle and set _isOwner, which defaults to true.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCTDataStd_DeltaOnModificationOfIntPackedMap : OCTDF_DeltaOnModification
	{
		public unsafe OCTDataStd_DeltaOnModificationOfIntPackedMap(void* handle) : base((OCDummy)null)
		{
			try
			{
				NativeHandle = CopyHandle(handle);
				_isOwner = true;
			}
			catch
			{
				// Calls the base Dispose(true) when the copy fails, then rethrows the original
				// exception.
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCTDataStd_DeltaOnModificationOfIntPackedMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

		public unsafe OCTDataStd_DeltaOnModificationOfIntPackedMap(OCDummy dummy) : base(dummy)
		{
			try
			{
				// The dummy form copies nothing and leaves NativeHandle null.
				NativeHandle = (void*)0;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_TDataStd_DeltaOnModificationOfIntPackedMap* GetHandle()
		{
			var ret = (Handle_TDataStd_DeltaOnModificationOfIntPackedMap*)NativeHandle;
			return ret;
		}

		private static unsafe Handle_TDataStd_DeltaOnModificationOfIntPackedMap* CopyHandle(void* handle)
		{
			var copy = (Handle_TDataStd_DeltaOnModificationOfIntPackedMap*)OCNative.OperatorNew(8ul);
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
				// Frees the slot when the pointer copy or HandleBeginScope throws, then rethrows.
				OCNative.OperatorDelete(copy);
				throw;
			}
			return copy;
		}
	}
}
