/*
 * Wraps a native Law_Interpol handle on top of OCLaw_BSpFunc. Each pointer constructor first runs
 * OCLaw_BSpFunc's OCDummy constructor, which sets NativeHandle to null. It then allocates an
 * 8-byte block, copies the 8-byte value at handle into it, calls Module1.BeginScope and stores the
 * block. The OCDummy constructor here stores null again.
 */
#region

using System.ComponentModel;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public class OCLaw_Interpol : OCLaw_BSpFunc
	{
		public unsafe OCLaw_Interpol(void* handle) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				// Only this derived constructor allocates a copy, because the base was chained
				// through its OCDummy constructor, which only stores null.
				var handleCopy = (Handle_Law_Interpol*) Module1.OperatorNew(8ul);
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
				// If allocation or BeginScope throws, base.Dispose(true) runs before the exception
				// leaves the constructor.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCLaw_Interpol(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				var handleCopy = (Handle_Law_Interpol*) Module1.OperatorNew(8ul);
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

		public unsafe OCLaw_Interpol(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_Law_Interpol* GetHandle()
		{
			return (Handle_Law_Interpol*) NativeHandle;
		}
	}
}
