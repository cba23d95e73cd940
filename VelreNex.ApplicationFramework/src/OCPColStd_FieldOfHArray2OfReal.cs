/*
 * Wraps a native two-dimensional real-number field-array pointer so managed code can resize it,
 * copy another field into it and read double elements by a single Index. The constructors record
 * the pointer and ownership on the base. Other members pass the typed pointer to native routines,
 * and reads dereference the element pointer returned.
 */
using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;


namespace VelreNex
{
	public class OCPColStd_FieldOfHArray2OfReal : OCDBC_BaseArray
	{
		/// <summary>
		/// Claims ownership. The finally block disposes through the base only if the assignments
		/// did not finish.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray2OfReal(void* handle) : base((OCDummy)(null))
		{
			bool success = false;
			try
			{
				NativeHandle = handle;
				_isOwner = true;
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// The caller sets ownership. Use false when the pointer lies inside another object's
		/// memory.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray2OfReal(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)(null))
		{
			bool success = false;
			try
			{
				NativeHandle = handle;
				_isOwner = isOwner;
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Starts with a null handle, which must be replaced before any native call.
		/// </summary>
		public unsafe OCPColStd_FieldOfHArray2OfReal(OCDummy dummy) : base(dummy)
		{
			bool success = false;
			try
			{
				NativeHandle = null;
				success = true;
			}
			finally
			{
				if (!success)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe void Resize(int Size)
		{
			global::Module1.aznh((PColStd_FieldOfHArray2OfReal*)this.NativeHandle, Size);
		}

		/// <summary>
		/// Other needs to be non-null, since its NativeHandle is read before the copy.
		/// </summary>
		public unsafe void Assign(OCPColStd_FieldOfHArray2OfReal Other)
		{
			var value = (PColStd_FieldOfHArray2OfReal*)Other.NativeHandle;
			global::Module1.azni((PColStd_FieldOfHArray2OfReal*)this.NativeHandle, value);
		}

		/// <summary>
		/// Dereferences the element pointer the native routine returns, so the caller gets a copy
		/// of the double.
		/// </summary>
		public unsafe double Value(int Index)
		{
			double result;
			result = (*global::Module1.aznk((PColStd_FieldOfHArray2OfReal*)this.NativeHandle, Index));
			return result;
		}

		/// <summary>
		/// Same lookup as Value under the SpecialName call-operator name, so both return the same
		/// element.
		/// </summary>
		[SpecialName]
		public unsafe double op_FunctionCall(int Index)
		{
			double result;
			result = (*global::Module1.aznk((PColStd_FieldOfHArray2OfReal*)this.NativeHandle, Index));
			return result;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe PColStd_FieldOfHArray2OfReal* GetHandle()
		{
			var nativeHandle = (PColStd_FieldOfHArray2OfReal*)((void*)NativeHandle);
			return nativeHandle;
		}
	}
}
