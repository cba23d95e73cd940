using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	public partial class OCSelectMgr_ListOfFilter : IDisposable
	{
		/// <summary>
		/// Raw native list pointer. It is null after the dummy constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		/// <summary>
		/// Decides whether cleanup should free the native list.
		/// </summary>
		protected bool _isOwner;
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCSelectMgr_ListOfFilter(void* handle)
		{
			// Stores the pointer without copying; this wrapper owns the list afterwards.
			NativeHandle = 	handle;
			_isOwner = true;
		}
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		/// <param name="isOwner">indicates if this instance should handle the memory</param>
		public unsafe OCSelectMgr_ListOfFilter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = 	handle;
			_isOwner = isOwner;
		}
		/// <summary>
		/// Do not use
		/// </summary>
		public unsafe OCSelectMgr_ListOfFilter(OCDummy dummy)
		{
			// Ownership is left false here, so cleanup has no list to free.
			NativeHandle = null;
		}
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe SelectMgr_ListOfFilter* GetHandle()
		{
			var temp848 = 	(SelectMgr_ListOfFilter*)NativeHandle;
			return temp848;
		}
		private void __CxxFinalizer()
		{
			__OCCleanUp__();
		}
		private void __CxxDispose()
		{
			__OCCleanUp__();
		}
		[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches run the same cleanup, so disposal and finalization release the native
			// list the same way.
			if (disposing)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}
		/// <summary>
		/// Releases resources associated to this <see cref="OCSelectMgr_ListOfFilter"/>.
		/// </summary>
		public void Dispose()
		{
			Dispose(true);
			// Cleanup has already run, so the finalizer is skipped to avoid releasing the list
			// twice.
			GC.SuppressFinalize(this);
		}
	}
}
