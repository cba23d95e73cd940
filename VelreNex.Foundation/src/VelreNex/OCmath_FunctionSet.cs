/*
 * Pairs a base wrapper, which holds an untyped native pointer and an ownership flag, with a
 * subclass that only retypes that pointer. The subclass constructors first run the base OCDummy
 * constructor, which nulls the pointer, and then overwrite NativeHandle and _isOwner. If that body
 * throws, base.Dispose(true) sends it to the same __OCCleanUp__ call that ends every disposal path
 * in the base.
 */
using System;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Runtime.ExceptionServices;

namespace VelreNex
{
	public partial class OCmath_FunctionSet : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;

		public unsafe OCmath_FunctionSet(void* handle)
		{
			// The pointer is kept as given, with no copy, so the wrapper and the caller refer to
			// the same address.
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCmath_FunctionSet(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		public unsafe OCmath_FunctionSet(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_FunctionSet* GetHandle()
		{
			return  (math_FunctionSet*)NativeHandle;
		}

		private void Destruct()
		{
			__OCCleanUp__();
		}

		private void FinalizeNative()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if ((disposing))
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}

	/// <summary>
	/// Adds no state of its own; it reuses the base fields and changes only the pointer type
	/// GetHandle returns.
	/// </summary>
	public class OCmath_FunctionSetWithDerivatives : OCmath_FunctionSet
	{
		public unsafe OCmath_FunctionSetWithDerivatives(void* handle) : 
			base((OCDummy)null)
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
				if ((!constructed))
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCmath_FunctionSetWithDerivatives(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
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

		public unsafe OCmath_FunctionSetWithDerivatives(OCDummy dummy) : 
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
		/// Hides rather than overrides the base GetHandle. A reference typed as OCmath_FunctionSet
		/// still gets a math_FunctionSet pointer to the same address.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe math_FunctionSetWithDerivatives* GetHandle()
		{
			math_FunctionSetWithDerivatives* result;
			result = (math_FunctionSetWithDerivatives*)NativeHandle;
			return result;
		}
	}
}
