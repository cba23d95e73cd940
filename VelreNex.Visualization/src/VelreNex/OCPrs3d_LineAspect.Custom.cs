using System;
using System.Runtime;
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	/// <summary>
	/// Line aspect wrapper that shares the native aspect through a private counted handle copied
	/// from the caller's.
	/// </summary>
	public partial class OCPrs3d_LineAspect : OCPrs3d_BasicAspect
	{
		/// <summary>
		/// Do not use. Internal constructor. Type handling by a handle.
		/// </summary>
		/// <param name="handle">handle of a type</param>
		public unsafe OCPrs3d_LineAspect(void* handle) : 
			base(null as OCDummy)
		{
			try
			{
				// The slot holds one pointer and is filled only if allocation succeeds.
				var temp218 = (Handle_Prs3d_LineAspect*)Module1.malloc(8ul);
				try
				{
					if (temp218 != null)
					{
						*(long*)temp218 = *(long*)handle;
						// Increments the native reference count for this wrapper's copy.
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp218);
					}
				}
				catch
				{
					// Releases the slot on failure so the exception does not leak it.
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp218);
					throw;
				}
				NativeHandle = 	temp218;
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
		public unsafe OCPrs3d_LineAspect(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base(null as OCDummy)
		{
			try
			{
				var temp219 = (Handle_Prs3d_LineAspect*)Module1.malloc(8ul);
				try
				{
					if (temp219 != null)
					{
						*(long*)temp219 = *(long*)handle;
						Module1.OCDotNetAdapterMConstructor((Handle_Standard_Transient*)temp219);
					}
				}
				catch
				{
					Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.OCStringDMDestructor), (void*)temp219);
					throw;
				}
				NativeHandle = 	temp219;
				// Ownership controls freeing only; the reference above is taken in either case.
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
		public unsafe OCPrs3d_LineAspect(OCDummy dummy) : 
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
		public unsafe Handle_Prs3d_LineAspect* GetHandle()
		{
			var temp220 = 	(Handle_Prs3d_LineAspect*)NativeHandle;
			return temp220;
		}
	}
}
