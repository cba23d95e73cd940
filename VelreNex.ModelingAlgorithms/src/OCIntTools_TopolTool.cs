/*
 * Wraps a native IntTools_TopolTool handle. Each pointer constructor copies the 8 bytes that
 * handle points to into a new 8-byte block from OperatorNew, runs Module1.BeginScope on that block
 * and keeps it as NativeHandle. _isOwner is true by default or set by the caller. The OCDummy
 * constructor stores null instead.
 */
#region

using System.ComponentModel;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public class OCIntTools_TopolTool : OCAdaptor3d_TopolTool
	{
		public unsafe OCIntTools_TopolTool(void* handle) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				// The cast to Handle_Standard_Transient* below is what lets one BeginScope routine
				// serve this handle type and all the other handle types.
				var handleCopy = (Handle_IntTools_TopolTool*) Module1.OperatorNew(8ul);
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
				// Reached with succeeded false only when an exception escaped the try block;
				// cleanup then goes through base.Dispose(true).
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntTools_TopolTool(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				var handleCopy = (Handle_IntTools_TopolTool*) Module1.OperatorNew(8ul);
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

		public unsafe OCIntTools_TopolTool(OCDummy dummy) : base(dummy)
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

		/// <summary>
		/// Returns the allocated copy rather than the pointer passed to the constructor, or null
		/// after the OCDummy constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IntTools_TopolTool* GetHandle()
		{
			return (Handle_IntTools_TopolTool*) NativeHandle;
		}
	}
}
