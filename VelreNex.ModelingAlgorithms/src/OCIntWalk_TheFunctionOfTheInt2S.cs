/*
 * Wraps a native IntWalk_TheFunctionOfTheInt2S function set. Unlike the handle-based wrappers, it
 * stores the given pointer directly, with no 8-byte copy and no BeginScope call. The OCDummy
 * constructor stores null. GetHandle returns the stored pointer typed.
 */
#region

using System.ComponentModel;
using System.Runtime.InteropServices;

#endregion

namespace VelreNex
{
	public class OCIntWalk_TheFunctionOfTheInt2S : OCmath_FunctionSetWithDerivatives
	{
		public unsafe OCIntWalk_TheFunctionOfTheInt2S(void* handle) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				// The pointer is kept as given, so the native object must stay alive while this
				// wrapper uses it.
				NativeHandle = handle;
				_isOwner = true;
				succeeded = true;
			}
			finally
			{
				// If construction throws before succeeded is set, base.Dispose(true) runs and the
				// exception continues.
				if (!succeeded)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntWalk_TheFunctionOfTheInt2S(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner
			) : base((OCDummy) null)
		{
			bool succeeded = false;
			try
			{
				NativeHandle = handle;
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

		public unsafe OCIntWalk_TheFunctionOfTheInt2S(OCDummy dummy) : base(dummy)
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
		public unsafe IntWalk_TheFunctionOfTheInt2S* GetHandle()
		{
			return (IntWalk_TheFunctionOfTheInt2S*) NativeHandle;
		}
	}
}
