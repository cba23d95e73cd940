/*
 * Wraps a native curve-sample map node for managed code. The two pointer constructors allocate an
 * 8-byte block and copy into it the 8-byte value that handle points to. They pass that block to
 * Module1.BeginScope and keep it as NativeHandle, so the caller's own pointer is never stored. The
 * OCDummy constructor leaves NativeHandle null, and GetHandle returns whichever pointer was
 * stored.
 */
#region

using System.ComponentModel;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public class OCIntTools_StdMapNodeOfMapOfCurveSample : OCTCollection_MapNode
	{
		public unsafe OCIntTools_StdMapNodeOfMapOfCurveSample(void* handle) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				// OperatorNew(8) makes room for one 8-byte handle; if it returns null, nothing is
				// copied and NativeHandle is stored as null.
				var handleCopy =
					(Handle_IntTools_StdMapNodeOfMapOfCurveSample*) Module1.OperatorNew(8ul);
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
				// If anything before succeeded is set throws, for example OperatorNew or
				// BeginScope, base.Dispose(true) runs here and the exception still leaves the
				// constructor.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_StdMapNodeOfMapOfCurveSample(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner
			) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				var handleCopy =
					(Handle_IntTools_StdMapNodeOfMapOfCurveSample*) Module1.OperatorNew(8ul);
				if (handleCopy != null)
				{
					*(long*) handleCopy = *(long*) handle;
					Module1.BeginScope((Handle_Standard_Transient*) handleCopy);
				}
				NativeHandle = handleCopy;
				// Same steps as the constructor above, except that the caller chooses ownership
				// instead of it defaulting to true.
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

		public unsafe OCIntTools_StdMapNodeOfMapOfCurveSample(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_IntTools_StdMapNodeOfMapOfCurveSample* GetHandle()
		{
			return (Handle_IntTools_StdMapNodeOfMapOfCurveSample*) NativeHandle;
		}
	}
}
