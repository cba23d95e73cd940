using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	/// Constructors pass a dummy to the base so it allocates nothing, and the handle is set here
	/// instead.
	/// </summary>
	public class OCStdSelect_ViewerSelector3d : OCSelectMgr_ViewerSelector
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCStdSelect_ViewerSelector3d(void* handle) : 
			base(null as OCDummy)
		{
			try
			{
				// Allocates this wrapper's own slot, since the base constructor left the handle
				// null.
				var temp10 = (Handle_StdSelect_ViewerSelector3d*)Module1.malloc(8ul);
				try
				{
					if (temp10 != null)
					{
						*(long*)temp10 = *(long*)handle;
						// Takes a reference for this wrapper on the 3D selector.
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp10);
					}
				}
				catch
				{
					// Frees the slot if the reference step throws.
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp10);
					throw;
				}
				NativeHandle = 	temp10;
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
		public unsafe OCStdSelect_ViewerSelector3d(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				var temp12 = (Handle_StdSelect_ViewerSelector3d*)Module1.malloc(8ul);
				try
				{
					if (temp12 != null)
					{
						*(long*)temp12 = *(long*)handle;
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp12);
					}
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp12);
					throw;
				}
				NativeHandle = 	temp12;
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
		public unsafe OCStdSelect_ViewerSelector3d(OCDummy dummy) : 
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
		public unsafe Handle_StdSelect_ViewerSelector3d* GetHandle()
		{
			// The base class stores the same slot, so both views of the handle see one pointer.
			var temp13 = 	(Handle_StdSelect_ViewerSelector3d*)NativeHandle;
			return temp13;
		}
	}
}
