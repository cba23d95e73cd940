/*
 * Wraps a native Handle_TDataStd_RealArray as an OCTDF_Attribute. The object owns a separate slot
 * made by CopyHandle, which copies the caller's pointer and passes the slot to
 * OCNative.HandleBeginScope. A failure frees the slot, and the constructor then disposes the base
 * and rethrows.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCTDataStd_RealArray : OCTDF_Attribute
	{
		/// <summary>
		/// Ownership is assumed true when not given.
		/// </summary>
		public unsafe OCTDataStd_RealArray(void* handle) : base((OCDummy)null)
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

		public unsafe OCTDataStd_RealArray(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

		public unsafe OCTDataStd_RealArray(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_TDataStd_RealArray* GetHandle()
		{
			// Returns the copied slot, or null if the object was built from a dummy or the
			// allocation returned null.
			var ret = (Handle_TDataStd_RealArray*)NativeHandle;
			return ret;
		}

		private static unsafe Handle_TDataStd_RealArray* CopyHandle(void* handle)
		{
			var copy = (Handle_TDataStd_RealArray*)OCNative.OperatorNew(8ul);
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
