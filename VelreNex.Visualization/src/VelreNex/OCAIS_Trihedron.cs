/*
 * Exposes a native trihedron handle to managed code as an interactive object. Construction from a
 * pointer follows a fixed order: allocate an 8-byte cell, copy the value at the given address into
 * it, call NativeInterop.BeginScope on it, then store the cell and the ownership flag in inherited
 * fields. Nested finally blocks call Free on the cell or Dispose(true) on the base when a step
 * throws.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCAIS_Trihedron : OCAIS_InteractiveObject
	{
		/// <summary>
		/// Sets _isOwner to true. Callers that must not own the copy use the overload with isOwner.
		/// </summary>
		public unsafe OCAIS_Trihedron(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_Trihedron* copy = (Handle_AIS_Trihedron*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_Trihedron* result;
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
					Handle_AIS_Trihedron* handleCopy = result;
					copied = true;
					base.NativeHandle = handleCopy;
					this._isOwner = true;
					// Reached only when every earlier step returned normally; otherwise the outer
					// finally calls Dispose(true).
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

		public unsafe OCAIS_Trihedron(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_Trihedron* copy = (Handle_AIS_Trihedron*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_Trihedron* result;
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
					// Because handle is copied by value, later changes to the caller's memory do
					// not reach this wrapper's cell.
					Handle_AIS_Trihedron* handleCopy = result;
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
				bool failed = !succeeded;
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Leaves NativeHandle null, so GetHandle on such an instance returns null.
		/// </summary>
		public unsafe OCAIS_Trihedron(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_AIS_Trihedron* GetHandle()
		{
			Handle_AIS_Trihedron* result = (Handle_AIS_Trihedron*)base.NativeHandle;
			return result;
		}
	}
}
