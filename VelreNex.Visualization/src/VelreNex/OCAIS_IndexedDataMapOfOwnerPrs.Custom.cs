using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	///<para>The Indexed Data maps used in procedures.</para>
	/// </summary>
	public class OCAIS_IndexedDataMapOfOwnerPrs : OCTCollection_BasicMap
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCAIS_IndexedDataMapOfOwnerPrs(void* handle) : 
			base(null as OCDummy)
		{
			// Stores the caller's pointer directly with no copy; the map is a plain native value,
			// not reference counted.
			try
			{
				NativeHandle = 	handle;
				// This wrapper becomes responsible for freeing the map, so the caller must not
				// free it as well.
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
		public unsafe OCAIS_IndexedDataMapOfOwnerPrs(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				// With isOwner false the caller keeps the map, and it must outlive this wrapper.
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
		public unsafe OCAIS_IndexedDataMapOfOwnerPrs(OCDummy dummy) : 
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
		public unsafe AIS_IndexedDataMapOfOwnerPrs* GetHandle()
		{
			var temp209 = 	(AIS_IndexedDataMapOfOwnerPrs*)NativeHandle;
			return temp209;
		}
	}
}
