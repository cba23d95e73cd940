/*
 * Wraps a native HLRTopoBRep_ListIteratorOfListOfVData pointer. The constructors store the raw
 * pointer unchanged and GetHandle casts it back. The IDisposable pattern routes both explicit
 * disposal and finalization to __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using VelreNex;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCHLRTopoBRep_ListIteratorOfListOfVData : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCHLRTopoBRep_ListIteratorOfListOfVData(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCHLRTopoBRep_ListIteratorOfListOfVData(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Leaves NativeHandle null and _isOwner false, so the object wraps nothing.
		/// </summary>
		public unsafe OCHLRTopoBRep_ListIteratorOfListOfVData(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::HLRTopoBRep_ListIteratorOfListOfVData* GetHandle()
		{
			global::HLRTopoBRep_ListIteratorOfListOfVData* result = (global::HLRTopoBRep_ListIteratorOfListOfVData*)NativeHandle;
			return result;
		}

		~OCHLRTopoBRep_ListIteratorOfListOfVData()
		{
			Dispose(false);
		}

		/// <summary>
		/// The disposing path and the finalizer path make the same __OCCleanUp__ call; disposing
		/// only decides whether the method returns early.
		/// </summary>
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
				return;
			}
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
