/*
 * Wraps a native text-label handle as an interactive object for managed callers. Each pointer
 * constructor makes a separate 8-byte copy of the handle value, so two wrappers built from the
 * same address each hold their own cell, and NativeInterop.BeginScope is called on each copy.
 * GetHandle exposes the stored cell as a typed pointer and is hidden from editor completion.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCAIS_TextLabel : OCAIS_InteractiveObject
	{
		public unsafe OCAIS_TextLabel(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// For example, if the caller's memory holds 0x4000, the cell returned here
				// receives 0x4000 and the caller's memory is left unchanged.
				Handle_AIS_TextLabel* copy = (Handle_AIS_TextLabel*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_TextLabel* result;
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
					Handle_AIS_TextLabel* handleCopy = result;
					// From here on the inner finally no longer frees the cell. Any later failure
					// is handled only by the outer Dispose(true) call.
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

		public unsafe OCAIS_TextLabel(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_AIS_TextLabel* copy = (Handle_AIS_TextLabel*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_AIS_TextLabel* result;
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
					Handle_AIS_TextLabel* handleCopy = result;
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
		/// Creates a wrapper with no native object behind it. NativeHandle is set to null after the
		/// base has been built from dummy.
		/// </summary>
		public unsafe OCAIS_TextLabel(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_AIS_TextLabel* GetHandle()
		{
			Handle_AIS_TextLabel* result = (Handle_AIS_TextLabel*)base.NativeHandle;
			return result;
		}
	}
}
