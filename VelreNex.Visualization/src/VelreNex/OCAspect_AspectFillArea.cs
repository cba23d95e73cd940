/*
 * Wraps a native fill-area aspect handle in the shared-object wrapper hierarchy. Pointer
 * construction reads one 64-bit handle value, stores it in a new 8-byte native cell, registers the
 * cell with NativeInterop.BeginScope and assigns it to NativeHandle with an ownership flag.
 * Construction from OCDummy leaves the handle null, and GetHandle returns the stored cell typed as
 * a fill-area handle.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCAspect_AspectFillArea : OCMMgt_TShared
	{
		/// <summary>
		/// Example: a caller whose handle memory holds 0x8000 gets a wrapper whose cell also holds
		/// 0x8000, with _isOwner set to true.
		/// </summary>
		public unsafe OCAspect_AspectFillArea(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_Aspect_AspectFillArea* copy = (Handle_Aspect_AspectFillArea*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_Aspect_AspectFillArea* result;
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
					Handle_Aspect_AspectFillArea* handleCopy = result;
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

		public unsafe OCAspect_AspectFillArea(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_Aspect_AspectFillArea* copy = (Handle_Aspect_AspectFillArea*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_Aspect_AspectFillArea* result;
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
					Handle_Aspect_AspectFillArea* handleCopy = result;
					copied = true;
					// NativeHandle receives the copy, never handle itself, so whatever memory
					// handle points to stays with the caller.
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
				// Only an exception between the start of construction and succeeded = true reaches
				// Dispose(true); a normal return skips it.
				bool failed = !succeeded;
				if (failed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCAspect_AspectFillArea(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_Aspect_AspectFillArea* GetHandle()
		{
			Handle_Aspect_AspectFillArea* result = (Handle_Aspect_AspectFillArea*)base.NativeHandle;
			return result;
		}
	}
}
