/*
 * Wraps a raw native pointer in a disposable .NET object. The constructors store the pointer and
 * an ownership flag, GetHandle reinterprets it as the typed native struct, and every disposal
 * route ends in the same __OCCleanUp__ call.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCQuantity_Array1OfColor : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCQuantity_Array1OfColor (void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCQuantity_Array1OfColor (void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Builds an empty wrapper: NativeHandle is null and _isOwner keeps its default false.
		/// </summary>
		public unsafe OCQuantity_Array1OfColor (OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Quantity_Array1OfColor* GetHandle()
		{
			Quantity_Array1OfColor* tmpThis = (Quantity_Array1OfColor*)NativeHandle;
			return tmpThis;
		}

		private void Destroy ()
		{
			__OCCleanUp__ ();
		}
		
		private void FinalizeNative ()
		{
			__OCCleanUp__ ();
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose ([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__ ();
			}
			else
			{
				__OCCleanUp__ ();
			}
		}
		
		public void Dispose ()
		{
			Dispose (true);
			// Stops the runtime from finalizing this object once explicit cleanup has run.
			GC.SuppressFinalize (this);
		}
	}
}
