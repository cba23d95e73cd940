/*
 * Builds a wrapper whose NativeHandle is a new eight-byte block, not the caller's pointer. Each
 * pointer constructor gets the block from Module1.aerq, copies the first eight bytes of handle
 * into it, passes it to Module1.aero and stores it. The OCDummy constructor stores null instead. A
 * flag set at the end of each body lets the finally block call base.Dispose(true) if the body
 * threw.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

namespace VelreNex
{
	public class OCStandard_DimensionError : OCStandard_DomainError
	{
		public unsafe OCStandard_DimensionError(void* handle) : 
			base((OCDummy)null)
		{
			// Stays false unless every step below completes, and that is what triggers
			// base.Dispose(true) in the finally block.
			bool constructed = false;
			try
			{
				Handle_Standard_DimensionError* allocated;
				// A null return skips the copy and leaves the wrapper holding a null handle.
				allocated = (Handle_Standard_DimensionError*)Module1.aerq(8ul);
				bool initialized = false;
				Handle_Standard_DimensionError* copy, result;
				try
				{
					if (allocated != null)
					{
						*((long*)allocated) = *((long*)handle);
						Module1.aero((Handle_Standard_Transient*)allocated);
						copy = allocated;
					}
					else
					{
						copy = null;
					}
					result = copy;
					initialized = true;
				}
				finally
				{
					// The block goes to Module1.___CxxCallUnwindDelDtor, together with
					// Module1.ouo, only when a step after the allocation threw.
					if ((!initialized))
					{
						Module1.___CxxCallUnwindDelDtor(&Module1.ouo, (void*)allocated);
					}
				}

				NativeHandle = (void*)result;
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

		public unsafe OCStandard_DimensionError(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : 
			base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_Standard_DimensionError* allocated;
				allocated = (Handle_Standard_DimensionError*)Module1.aerq(8ul);
				bool initialized = false;
				Handle_Standard_DimensionError* copy, result;
				try
				{
					if (allocated != null)
					{
						*((long*)allocated) = *((long*)handle);
						Module1.aero((Handle_Standard_Transient*)allocated);
						copy = allocated;
					}
					else
					{
						copy = null;
					}
					result = copy;
					initialized = true;
				}
				finally
				{
					if ((!initialized))
					{
						Module1.___CxxCallUnwindDelDtor(&Module1.ouo, (void*)allocated);
					}
				}

				NativeHandle = (void*)result;
				// Differs from the first constructor only in taking ownership from isOwner instead
				// of forcing it to true.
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

		public unsafe OCStandard_DimensionError(OCDummy dummy) : 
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

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_Standard_DimensionError* GetHandle()
		{
			Handle_Standard_DimensionError* result;
			result = (Handle_Standard_DimensionError*)NativeHandle;
			return result;
		}
	}
}
