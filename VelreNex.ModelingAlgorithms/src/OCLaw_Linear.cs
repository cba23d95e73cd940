/*
 * Wraps a native Law_Linear handle. Each pointer constructor copies the 8 bytes that handle points
 * to into a new 8-byte block, passes the block to Module1.BeginScope and keeps it as NativeHandle.
 * The OCDummy constructor stores null. GetHandle returns the stored pointer typed as
 * Handle_Law_Linear.
 */
#region

using System.ComponentModel;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public class OCLaw_Linear : OCLaw_Function
	{
		public unsafe OCLaw_Linear(void* handle) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				// The handle value is copied into a block that this wrapper owns, so the caller
				// may release its own block after construction.
				var handleCopy = (Handle_Law_Linear*) Module1.OperatorNew(8ul);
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
				// Failure cleanup goes through base.Dispose(true), and the original exception is
				// rethrown automatically.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCLaw_Linear(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				var handleCopy = (Handle_Law_Linear*) Module1.OperatorNew(8ul);
				if (handleCopy != null)
				{
					*(long*) handleCopy = *(long*) handle;
					Module1.BeginScope((Handle_Standard_Transient*) handleCopy);
				}
				NativeHandle = handleCopy;
				// Ownership is the caller's choice here rather than the true used by the
				// single-argument constructor.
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

		public unsafe OCLaw_Linear(OCDummy dummy) : base(dummy)
		{
			bool succeeded = false;
			try
			{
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
		public unsafe Handle_Law_Linear* GetHandle()
		{
			return (Handle_Law_Linear*) NativeHandle;
		}
	}
}
