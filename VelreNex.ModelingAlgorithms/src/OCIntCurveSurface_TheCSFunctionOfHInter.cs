/*
 * Wraps a native IntCurveSurface_TheCSFunctionOfHInter so it can be passed where an
 * OCmath_FunctionSetWithDerivatives is expected. The base is built from a dummy and the incoming
 * pointer is stored unchanged in the inherited NativeHandle. GetHandle casts it back to the native
 * type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public  class OCIntCurveSurface_TheCSFunctionOfHInter : OCmath_FunctionSetWithDerivatives
	{
		public unsafe OCIntCurveSurface_TheCSFunctionOfHInter(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				// If assigning the handle or ownership threw, the base is disposed before the
				// exception continues.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntCurveSurface_TheCSFunctionOfHInter(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCIntCurveSurface_TheCSFunctionOfHInter(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
			try
			{
				NativeHandle = null;
				constructed = true;
			}
			finally
			{
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Returns null for a wrapper built with the dummy constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::IntCurveSurface_TheCSFunctionOfHInter* GetHandle()
		{
			global::IntCurveSurface_TheCSFunctionOfHInter* result = (global::IntCurveSurface_TheCSFunctionOfHInter*)NativeHandle;
			return result;
		}
	}
}
