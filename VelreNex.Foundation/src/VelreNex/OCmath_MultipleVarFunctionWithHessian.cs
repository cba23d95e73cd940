/*
 * Retypes a native pointer held in fields inherited from OCmath_MultipleVarFunctionWithGradient.
 * Each constructor first calls the base OCDummy constructor, then sets NativeHandle, plus _isOwner
 * in the pointer forms. A flag set last lets the finally block call base.Dispose(true) when the
 * body throws.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	public class OCmath_MultipleVarFunctionWithHessian : OCmath_MultipleVarFunctionWithGradient
	{
		public unsafe OCmath_MultipleVarFunctionWithHessian(void* handle) : 
			base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				// Stored without a copy, unlike OCStandard_DimensionError, which duplicates the
				// handle into a new block.
				NativeHandle = handle;
				_isOwner = true;
				constructed = true;
			}
			finally
			{
				if ((!constructed))
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCmath_MultipleVarFunctionWithHessian(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base((OCDummy)null)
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
				if ((!constructed))
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCmath_MultipleVarFunctionWithHessian(OCDummy dummy) : 
			base(dummy)
		{
			bool constructed = false;
			try
			{
				NativeHandle = null;
				constructed = true;
			}
			finally
			{
				if ((!constructed))
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Hides the base GetHandle, so the pointer type received depends on the static type of the
		/// reference used.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_MultipleVarFunctionWithHessian* GetHandle()
		{
			math_MultipleVarFunctionWithHessian* result;
			result = (math_MultipleVarFunctionWithHessian*)NativeHandle;
			return result;
		}
	}
}
