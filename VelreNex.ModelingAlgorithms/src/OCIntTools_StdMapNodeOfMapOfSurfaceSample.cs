/*
 * Gives managed code a native surface-sample map node. Each pointer constructor copies the 8-byte
 * value at handle into a newly allocated 8-byte block, calls Module1.BeginScope on that block and
 * stores it as NativeHandle. The caller's original block is never stored. The OCDummy constructor
 * stores null, and GetHandle hands back the stored pointer cast to the node's handle type.
 */
#region

using System.ComponentModel;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public class OCIntTools_StdMapNodeOfMapOfSurfaceSample : OCTCollection_MapNode
	{
		public unsafe OCIntTools_StdMapNodeOfMapOfSurfaceSample(void* handle) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				var handleCopy =
					(Handle_IntTools_StdMapNodeOfMapOfSurfaceSample*) Module1.OperatorNew(8ul);
				// A null result from OperatorNew skips the copy and the BeginScope call, so
				// NativeHandle is null and GetHandle later returns null.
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
				// This flag pattern cleans up through base.Dispose(true) only when the constructor
				// is leaving by an exception; the exception is not swallowed.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_StdMapNodeOfMapOfSurfaceSample(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner
			) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				var handleCopy =
					(Handle_IntTools_StdMapNodeOfMapOfSurfaceSample*) Module1.OperatorNew(8ul);
				if (handleCopy != null)
				{
					*(long*) handleCopy = *(long*) handle;
					Module1.BeginScope((Handle_Standard_Transient*) handleCopy);
				}
				NativeHandle = handleCopy;
				// The only difference from the single-argument constructor is that ownership comes
				// from the caller.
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

		public unsafe OCIntTools_StdMapNodeOfMapOfSurfaceSample(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_IntTools_StdMapNodeOfMapOfSurfaceSample* GetHandle()
		{
			return (Handle_IntTools_StdMapNodeOfMapOfSurfaceSample*) NativeHandle;
		}
	}
}
