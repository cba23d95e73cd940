/*
 * Wraps a native PCDM_Writer handle over OCStandard_Transient and is the base of
 * OCPCDM_StorageDriver. Its pointer constructors keep their own copy of the handle value in a
 * block from Module1.aoft(8UL), pass it to Module1.aofr and record ownership; the OCDummy
 * constructor leaves NativeHandle null for subclasses that set it after chaining here.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCPCDM_Writer : OCStandard_Transient
	{
		public unsafe OCPCDM_Writer(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_PCDM_Writer* allocated = (Handle_PCDM_Writer*)Module1.aoft(8UL);
				bool copied = false;
				Handle_PCDM_Writer* wrapped;
				try
				{
					if (allocated != null)
					{
						*(long*)allocated = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)allocated);
						wrapped = allocated;
					}
					else
					{
						wrapped = null;
					}
					// Reached only when the value was copied and aofr returned, or when aoft gave
					// null; either way the finally below does nothing.
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)allocated);
					}
				}
				this.NativeHandle = (void*)wrapped;
				this._isOwner = true;
				constructed = true;
			}
			finally
			{
				// An exception that escaped the try leaves constructed false, so the base
				// Dispose(true) runs before it propagates.
				if (!constructed)
				{
					base.Dispose(true);
				}
			}
		}

		public unsafe OCPCDM_Writer(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_PCDM_Writer* allocated = (Handle_PCDM_Writer*)Module1.aoft(8UL);
				bool copied = false;
				Handle_PCDM_Writer* wrapped;
				try
				{
					if (allocated != null)
					{
						*(long*)allocated = *(long*)handle;
						Module1.aofr((Handle_Standard_Transient*)allocated);
						wrapped = allocated;
					}
					else
					{
						wrapped = null;
					}
					copied = true;
				}
				finally
				{
					if (!copied)
					{
						Module1.___CxxCallUnwindDelDtor((delegate*<void*, void>)(&Module1.ugk), (void*)allocated);
					}
				}
				this.NativeHandle = (void*)wrapped;
				this._isOwner = isOwner;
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
		/// Reached through OCPCDM_StorageDriver's OCDummy constructor.
		/// </summary>
		public unsafe OCPCDM_Writer(OCDummy dummy) : base(dummy)
		{
			bool constructed = false;
			try
			{
				this.NativeHandle = null;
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

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PCDM_Writer* GetHandle()
		{
			return (Handle_PCDM_Writer*)this.NativeHandle;
		}
	}
}
