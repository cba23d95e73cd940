using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	/// Viewer selector wrapper holding a private counted handle copied from the caller.
	/// </summary>
	public class OCSelectMgr_ViewerSelector : OCMMgt_TShared
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCSelectMgr_ViewerSelector(void* handle) : 
			base(null as OCDummy)
		{
			try
			{
				// The eight-byte slot stores only the selector pointer.
				var temp853 = (Handle_SelectMgr_ViewerSelector*)Module1.malloc(8ul);
				try
				{
					if (temp853 != null)
					{
						*(long*)temp853 = *(long*)handle;
						// Increments the selector's reference count for this wrapper.
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp853);
					}
				}
				catch
				{
					// Releases the slot if the increment throws, so nothing leaks.
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp853);
					throw;
				}
				NativeHandle = 	temp853;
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
		public unsafe OCSelectMgr_ViewerSelector(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				var temp855 = (Handle_SelectMgr_ViewerSelector*)Module1.malloc(8ul);
				try
				{
					if (temp855 != null)
					{
						*(long*)temp855 = *(long*)handle;
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp855);
					}
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp855);
					throw;
				}
				NativeHandle = 	temp855;
				// isOwner affects freeing only; the reference has already been taken.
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
		public unsafe OCSelectMgr_ViewerSelector(OCDummy dummy) : 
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
		public unsafe Handle_SelectMgr_ViewerSelector* GetHandle()
		{
			var temp856 = 	(Handle_SelectMgr_ViewerSelector*)NativeHandle;
			return temp856;
		}
	}
}
