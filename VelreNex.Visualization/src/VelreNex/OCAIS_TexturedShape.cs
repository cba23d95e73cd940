/*
 * Provides a managed textured-shape wrapper over a native handle, in the shape wrapper hierarchy.
 * The handle passed in is dereferenced once. Its 64-bit value is copied into a new native cell
 * registered with NativeInterop.BeginScope, and that cell becomes NativeHandle, with the ownership
 * flag set to true or to the caller's choice. GetHandle simply reinterprets the stored pointer.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCAIS_TexturedShape : OCAIS_Shape
	{
		/// <summary>
		/// handle must point at readable memory holding one 64-bit value. Only that value is read;
		/// the pointer itself is not retained.
		/// </summary>
		public unsafe OCAIS_TexturedShape(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_TexturedShape* copy = (Handle_AIS_TexturedShape*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_TexturedShape* result;
					if (copy != null)
					{
						*(long*)copy = (long)((ulong)(*(long*)handle));
						NativeInterop.BeginScope((Handle_Standard_Transient*)copy);
						result = copy;
					}
					else
					{
						result = null;
					}
					// result is null when allocation failed and the cell otherwise, so
					// NativeHandle below may be null without any exception.
					Handle_AIS_TexturedShape* handleCopy = result;
					copied = true;
					base.NativeHandle = handleCopy;
					this._isOwner = true;
					succeeded = true;
				}
				finally
				{
					bool copyFailed = !copied;
					if (copyFailed)
					{
						NativeInterop.Free((void*)copy);
					}
				}
			}
			finally
			{
				bool failed = !succeeded;
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCAIS_TexturedShape(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_TexturedShape* copy = (Handle_AIS_TexturedShape*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_TexturedShape* result;
					if (copy != null)
					{
						*(long*)copy = (long)((ulong)(*(long*)handle));
						NativeInterop.BeginScope((Handle_Standard_Transient*)copy);
						result = copy;
					}
					else
					{
						result = null;
					}
					Handle_AIS_TexturedShape* handleCopy = result;
					copied = true;
					base.NativeHandle = handleCopy;
					this._isOwner = isOwner;
					succeeded = true;
				}
				finally
				{
					bool copyFailed = !copied;
					if (copyFailed)
					{
						NativeInterop.Free((void*)copy);
					}
				}
			}
			finally
			{
				// The two-argument constructor uses the same two-level rollback: a failure inside
				// the inner block frees the cell, then this block calls Dispose(true) on the base.
				bool failed = !succeeded;
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCAIS_TexturedShape(OCDummy dummy) : base(dummy)
		{
			bool succeeded = false;
			try
			{
				base.NativeHandle = null;
				succeeded = true;
			}
			finally
			{
				bool failed = !succeeded;
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_AIS_TexturedShape* GetHandle()
		{
			Handle_AIS_TexturedShape* result = (Handle_AIS_TexturedShape*)base.NativeHandle;
			return result;
		}
	}
}
