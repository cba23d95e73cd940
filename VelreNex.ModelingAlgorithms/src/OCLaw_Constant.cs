/*
 * Wraps a native Law_Constant handle. Each pointer constructor allocates 8 bytes, copies into them
 * the handle value that the argument points to, runs Module1.BeginScope on the new block and keeps
 * it as NativeHandle with the chosen ownership. The OCDummy constructor stores a null handle.
 */
#region

using System.ComponentModel;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public class OCLaw_Constant : OCLaw_Function
	{
		public unsafe OCLaw_Constant(void* handle) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				// If OperatorNew returns null, the copy and BeginScope are skipped and
				// NativeHandle becomes null.
				var handleCopy = (Handle_Law_Constant*) Module1.OperatorNew(8ul);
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
				// Runs base.Dispose(true) only on the exception path; a normal return sets
				// succeeded first.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCLaw_Constant(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				var handleCopy = (Handle_Law_Constant*) Module1.OperatorNew(8ul);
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

		public unsafe OCLaw_Constant(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_Law_Constant* GetHandle()
		{
			return (Handle_Law_Constant*) NativeHandle;
		}
	}
}
