using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	/// View wrapper that holds a private counted handle, keeping the native view alive while this
	/// wrapper exists.
	/// </summary>
	public partial class OCV3d_View : OCMMgt_TShared
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCV3d_View(void* handle) : 
			base(null as OCDummy)
		{
			try
			{
				// One eight-byte slot stores the copied view pointer.
				var temp838 = (Handle_V3d_View*)Module1.malloc(8ul);
				try
				{
					if (temp838 != null)
					{
						*(long*)temp838 = *(long*)handle;
						// Adds a reference for this wrapper so the view survives release of the
						// caller's handle.
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp838);
					}
				}
				catch
				{
					// Frees the slot if the reference step throws.
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp838);
					throw;
				}
				NativeHandle = 	temp838;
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
		public unsafe OCV3d_View(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				var temp840 = (Handle_V3d_View*)Module1.malloc(8ul);
				try
				{
					if (temp840 != null)
					{
						*(long*)temp840 = *(long*)handle;
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp840);
					}
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp840);
					throw;
				}
				NativeHandle = 	temp840;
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
		public unsafe OCV3d_View(OCDummy dummy) : 
			base(dummy)
		{
			try
			{
				// Leaves the handle null; a subclass constructor sets the real handle after this
				// runs.
				NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		[EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
		public unsafe Handle_V3d_View* GetHandle()
		{
			var temp841 = 	(Handle_V3d_View*)NativeHandle;
			return temp841;
		}
	}
}
