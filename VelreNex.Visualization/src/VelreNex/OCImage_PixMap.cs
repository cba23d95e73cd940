/*
 * Wraps a native pixel-map handle as a transient object for managed code. Both pointer
 * constructors copy the 64-bit value stored at the given address into a separately allocated
 * 8-byte cell, pass that cell to NativeInterop.BeginScope and store it as NativeHandle. They
 * differ only in whether _isOwner is forced to true or taken from the caller. GetHandle casts the
 * stored cell back to the pixel-map handle type.
 */
using System.Runtime.Remoting.Contexts;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Runtime.ConstrainedExecution;
using System.ComponentModel;
using VelreNex;
namespace VelreNex
{
	public class OCImage_PixMap : OCStandard_Transient
	{
		public unsafe OCImage_PixMap(void* handle) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				// If Allocate returns null, no copy is made and the wrapper is completed with a
				// null handle rather than failing.
				Handle_Image_PixMap* copy = (Handle_Image_PixMap*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_Image_PixMap* result;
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
					Handle_Image_PixMap* handleCopy = result;
					copied = true;
					base.NativeHandle = handleCopy;
					this._isOwner = true;
					succeeded = true;
				}
				finally
				{
					// Frees the cell when an exception left it allocated but not yet handed over;
					// once copied is true this is skipped.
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

		public unsafe OCImage_PixMap(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool succeeded = false;
			try
			{
				Handle_Image_PixMap* copy = (Handle_Image_PixMap*)NativeInterop.Allocate(8UL);
				bool copied = false;
				try
				{
					Handle_Image_PixMap* result;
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
					Handle_Image_PixMap* handleCopy = result;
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
		/// Builds an empty pixel-map wrapper: the base receives dummy and the handle is cleared to
		/// null.
		/// </summary>
		public unsafe OCImage_PixMap(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_Image_PixMap* GetHandle()
		{
			Handle_Image_PixMap* result = (Handle_Image_PixMap*)base.NativeHandle;
			return result;
		}
	}
}
