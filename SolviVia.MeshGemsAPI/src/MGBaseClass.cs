using System;
using System.Runtime.InteropServices;

namespace SolviVia_MeshGemsAPI
{
	/// <summary>
	/// Base of the geometry objects handed to the mesher: the native user_data of each is a handle
	/// to the object itself, turned back into the object in the geometry callbacks.
	/// </summary>
	public class MGBaseClass
	{
		private GCHandle _handle;

		public object UserData { get; set; }

		internal unsafe void* NativeHandle
		{
			get
			{
				if (!_handle.IsAllocated) _handle = GCHandle.Alloc(this);
				return (void*)GCHandle.ToIntPtr(_handle);
			}
		}

		internal void Release()
		{
			if (_handle.IsAllocated) _handle.Free();
		}

		internal static unsafe Curve bma(void* userData)
		{
			return (Curve)GCHandle.FromIntPtr((IntPtr)userData).Target;
		}

		internal static unsafe Surface bmb(void* userData)
		{
			return (Surface)GCHandle.FromIntPtr((IntPtr)userData).Target;
		}
	}
}
