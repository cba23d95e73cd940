/*
 * Wraps a native Handle_TDataStd_HDataMapOfStringHArray1OfInteger on the OCMMgt_TShared base. The
 * wrapper never stores the pointer it is given. The handle constructors keep a copied slot from
 * CopyHandle, the dummy constructor keeps null, and GetHandle casts whichever it holds back to the
 * typed handle.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCTDataStd_HDataMapOfStringHArray1OfInteger : OCMMgt_TShared
	{
		public unsafe OCTDataStd_HDataMapOfStringHArray1OfInteger(void* handle) : base((OCDummy)null)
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

		public unsafe OCTDataStd_HDataMapOfStringHArray1OfInteger(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				NativeHandle = CopyHandle(handle);
				// The caller's choice of ownership is recorded only once the copy is in place.
				_isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCTDataStd_HDataMapOfStringHArray1OfInteger(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_TDataStd_HDataMapOfStringHArray1OfInteger* GetHandle()
		{
			var ret = (Handle_TDataStd_HDataMapOfStringHArray1OfInteger*)NativeHandle;
			return ret;
		}

		private static unsafe Handle_TDataStd_HDataMapOfStringHArray1OfInteger* CopyHandle(void* handle)
		{
			// Allocates one pointer-sized block per wrapper; its contents come from the caller's
			// handle.
			var copy = (Handle_TDataStd_HDataMapOfStringHArray1OfInteger*)OCNative.OperatorNew(8ul);
			try
			{
				if (copy != null)
				{
					*(void**)copy = *(void**)handle;
					// Casts the copy to Handle_Standard_Transient, the type HandleBeginScope
					// takes.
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
