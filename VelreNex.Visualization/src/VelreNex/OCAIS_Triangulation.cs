/*
 * Wraps a native triangulation handle as an interactive object. The three constructors give three
 * starting states: an owned copy of a handle, a copy whose ownership the caller sets, or an empty
 * wrapper with a null handle built from OCDummy. In the first two, the incoming handle's value is
 * copied into a fresh 8-byte cell and passed to NativeInterop.BeginScope before being stored.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCAIS_Triangulation : OCAIS_InteractiveObject
	{
		public unsafe OCAIS_Triangulation(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_Triangulation* copy = (Handle_AIS_Triangulation*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_Triangulation* result;
					if (copy != null)
					{
						*(long*)copy = (long)((ulong)(*(long*)handle));
						// BeginScope runs before the cell is stored or copied is set. If it
						// throws, the inner finally frees the cell and the outer finally disposes
						// the base.
						NativeInterop.BeginScope((Handle_Standard_Transient*)copy);
						result = copy;
					}
					else
					{
						result = null;
					}
					Handle_AIS_Triangulation* handleCopy = result;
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

		public unsafe OCAIS_Triangulation(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_Triangulation* copy = (Handle_AIS_Triangulation*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_Triangulation* result;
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
					Handle_AIS_Triangulation* handleCopy = result;
					copied = true;
					base.NativeHandle = handleCopy;
					// The flag is recorded after NativeHandle, so both fields are set before
					// succeeded marks construction complete.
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

		public unsafe OCAIS_Triangulation(OCDummy dummy) : base(dummy)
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

		/// <summary>
		/// Hidden from editor completion. It returns the inherited NativeHandle cast to the
		/// triangulation handle type, with no check.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_AIS_Triangulation* GetHandle()
		{
			Handle_AIS_Triangulation* result = (Handle_AIS_Triangulation*)base.NativeHandle;
			return result;
		}
	}
}
