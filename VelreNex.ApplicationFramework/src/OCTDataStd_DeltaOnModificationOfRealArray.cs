/*
 * Wraps a native Handle_TDataStd_DeltaOnModificationOfRealArray. Construction goes through the
 * base with a null dummy. CopyHandle then copies the pointer stored at the caller's handle into a
 * newly allocated slot and passes that slot to OCNative.HandleBeginScope; the wrapper keeps the
 * slot, so it stays separate from the caller's handle.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCTDataStd_DeltaOnModificationOfRealArray : OCTDF_DeltaOnModification
	{
		public unsafe OCTDataStd_DeltaOnModificationOfRealArray(void* handle) : base((OCDummy)null)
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

		public unsafe OCTDataStd_DeltaOnModificationOfRealArray(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

		public unsafe OCTDataStd_DeltaOnModificationOfRealArray(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_TDataStd_DeltaOnModificationOfRealArray* GetHandle()
		{
			// Reinterprets the stored slot as the typed handle; it is null for dummy-built
			// objects.
			var ret = (Handle_TDataStd_DeltaOnModificationOfRealArray*)NativeHandle;
			return ret;
		}

		private static unsafe Handle_TDataStd_DeltaOnModificationOfRealArray* CopyHandle(void* handle)
		{
			var copy = (Handle_TDataStd_DeltaOnModificationOfRealArray*)OCNative.OperatorNew(8ul);
			try
			{
				// Only a non-null allocation receives the copied pointer.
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
