/*
 * Wraps a native type-filter handle as a selection filter for managed code; the signature-filter
 * wrapper derives from it. Each pointer constructor duplicates the handle's 64-bit value into a
 * cell allocated through NativeInterop, calls NativeInterop.BeginScope on the cell and keeps the
 * cell as NativeHandle. If construction throws, it frees the cell or disposes the base.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCAIS_TypeFilter : OCSelectMgr_Filter
	{
		public unsafe OCAIS_TypeFilter(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_TypeFilter* copy = (Handle_AIS_TypeFilter*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_TypeFilter* result;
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
					Handle_AIS_TypeFilter* handleCopy = result;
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

		public unsafe OCAIS_TypeFilter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// The size matches the one long copied into the cell two statements below.
				Handle_AIS_TypeFilter* copy = (Handle_AIS_TypeFilter*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_TypeFilter* result;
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
					Handle_AIS_TypeFilter* handleCopy = result;
					copied = true;
					base.NativeHandle = handleCopy;
					this._isOwner = isOwner;
					succeeded = true;
				}
				finally
				{
					// The cell is freed only if the exception occurred before copied was set.
					// After that point the cell is either stored or was never allocated.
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
		/// Derived wrappers chain to this constructor with a null dummy. It sets NativeHandle to
		/// null, and the derived constructor then stores its own copied cell.
		/// </summary>
		public unsafe OCAIS_TypeFilter(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_AIS_TypeFilter* GetHandle()
		{
			Handle_AIS_TypeFilter* result = (Handle_AIS_TypeFilter*)base.NativeHandle;
			return result;
		}
	}
}
