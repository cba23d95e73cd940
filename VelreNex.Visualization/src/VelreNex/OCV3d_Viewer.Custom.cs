using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	/// Viewer wrapper that holds its own counted handle, so the native viewer lives at least until
	/// this wrapper is disposed.
	/// </summary>
	public partial class OCV3d_Viewer : OCMMgt_TShared
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCV3d_Viewer(void* handle) : 
			base(null as OCDummy)
		{
			try
			{
				// Allocates a one-pointer slot for this wrapper's private copy of the handle.
				var temp1 = (Handle_V3d_Viewer*)Module1.malloc(8ul);
				try
				{
					if (temp1 != null)
					{
						*(long*)temp1 = *(long*)handle;
						// Takes a new reference on the viewer, so disposing the caller's handle
						// does not destroy it.
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp1);
					}
				}
				catch
				{
					// Frees the slot if taking the reference throws, before the exception escapes.
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp1);
					throw;
				}
				NativeHandle = 	temp1;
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
		public unsafe OCV3d_Viewer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				var temp3 = (Handle_V3d_Viewer*)Module1.malloc(8ul);
				try
				{
					if (temp3 != null)
					{
						*(long*)temp3 = *(long*)handle;
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp3);
					}
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp3);
					throw;
				}
				NativeHandle = 	temp3;
				// Even when isOwner is false, a reference has already been taken on the copied
				// handle.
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
		public unsafe OCV3d_Viewer(OCDummy dummy) : 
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
		public unsafe Handle_V3d_Viewer* GetHandle()
		{
			var temp4 = 	(Handle_V3d_Viewer*)NativeHandle;
			return temp4;
		}
	}
}
