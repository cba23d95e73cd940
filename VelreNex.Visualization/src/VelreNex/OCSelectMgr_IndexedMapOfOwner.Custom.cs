using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	///<para>The Indexed map used in procedures</para>
	/// </summary>
	public class OCSelectMgr_IndexedMapOfOwner : OCTCollection_BasicMap
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCSelectMgr_IndexedMapOfOwner(void* handle) : 
			base(null as OCDummy)
		{
			try
			{
				// Keeps the caller's pointer as is; the indexed map is not reference counted, so
				// nothing is copied.
				NativeHandle = 	handle;
				// This wrapper frees the map when disposed, so the caller must not free it too.
				_isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		/// <param name="isOwner">indicates if this instance should handle the memory</param>
		public unsafe OCSelectMgr_IndexedMapOfOwner(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				// When isOwner is false the caller keeps the map and must keep it valid while this
				// wrapper is used.
				NativeHandle = 	handle;
				_isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Do not use
		/// </summary>
		public unsafe OCSelectMgr_IndexedMapOfOwner(OCDummy dummy) : 
			base(dummy)
		{
			try
			{
				NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe SelectMgr_IndexedMapOfOwner* GetHandle()
		{
			var temp845 = 	(SelectMgr_IndexedMapOfOwner*)NativeHandle;
			return temp845;
		}
	}
}
