/*
 * Wraps a native Law_BSpFunc handle. Each pointer constructor copies the 8-byte value at handle
 * into its own 8-byte block from OperatorNew, calls Module1.BeginScope on that block and stores
 * it. Later changes to the caller's block do not reach this wrapper. The OCDummy constructor,
 * which OCLaw_Interpol also chains to, stores null.
 */
#region

using System.ComponentModel;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public class OCLaw_BSpFunc : OCLaw_Function
	{
		public unsafe OCLaw_BSpFunc(void* handle) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				// Exactly 8 bytes are allocated and copied, so handle must point to at least 8
				// readable bytes.
				var handleCopy = (Handle_Law_BSpFunc*) Module1.OperatorNew(8ul);
				if (handleCopy != null)
				{
					*(long*) handleCopy = *(long*) handle;
					Module1.BeginScope((Handle_Standard_Transient*) handleCopy);
				}
				NativeHandle = handleCopy;
				_isOwner = true;
				succeeded = true;
			}
			finally
			{
				// Cleanup through base.Dispose(true) happens only when an exception leaves the try
				// block before succeeded is set.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCLaw_BSpFunc(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				var handleCopy = (Handle_Law_BSpFunc*) Module1.OperatorNew(8ul);
				if (handleCopy != null)
				{
					*(long*) handleCopy = *(long*) handle;
					Module1.BeginScope((Handle_Standard_Transient*) handleCopy);
				}
				NativeHandle = handleCopy;
				_isOwner = isOwner;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCLaw_BSpFunc(OCDummy dummy) : base(dummy)
		{
			bool succeeded = false;
			try
			{
				// OCLaw_Interpol's constructors pass through here first, so NativeHandle is null
				// until the derived constructor overwrites it.
				NativeHandle = (void*) 0L;
				succeeded = true;
			}
			finally
			{
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Law_BSpFunc* GetHandle()
		{
			return (Handle_Law_BSpFunc*) NativeHandle;
		}
	}
}
