/*
 * Wraps a native signature-filter handle for managed code. Each pointer constructor allocates its
 * own 8-byte cell, copies the 64-bit value found at the given address into it, passes the cell to
 * NativeInterop.BeginScope and stores the cell as NativeHandle. GetHandle later reads that cell
 * back as a typed pointer. Two nested try/finally blocks undo partial work: the inner one frees
 * the cell and the outer one disposes the base.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCAIS_SignatureFilter : OCAIS_TypeFilter
	{
		/// <summary>
		/// The caller's handle memory is read but not kept. For example, if it holds 0x2000, the
		/// new cell also holds 0x2000, and this wrapper stores only the cell's address.
		/// </summary>
		public unsafe OCAIS_SignatureFilter(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_SignatureFilter* copy = (Handle_AIS_SignatureFilter*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_SignatureFilter* result;
					// If allocation returned null, the wrapper ends up with a null NativeHandle
					// instead of throwing.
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
					Handle_AIS_SignatureFilter* handleCopy = result;
					// copied is set only after the cell is filled and scoped, so the inner finally
					// frees the cell when the read or BeginScope throws.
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

		public unsafe OCAIS_SignatureFilter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_SignatureFilter* copy = (Handle_AIS_SignatureFilter*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_SignatureFilter* result;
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
					Handle_AIS_SignatureFilter* handleCopy = result;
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

		public unsafe OCAIS_SignatureFilter(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_AIS_SignatureFilter* GetHandle()
		{
			Handle_AIS_SignatureFilter* result = (Handle_AIS_SignatureFilter*)base.NativeHandle;
			return result;
		}
	}
}
