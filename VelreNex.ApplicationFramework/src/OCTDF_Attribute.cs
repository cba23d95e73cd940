/*
 * Wraps a native TDF_Attribute handle in a managed object derived from OCMMgt_TShared. Pointer
 * constructors store in NativeHandle a copy of the 64-bit value at handle, held in a block from
 * Module1.aoft(8UL) and given to Module1.aofr first; the OCDummy constructor stores null.
 * GetHandle returns the field typed as Handle_TDF_Attribute.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCTDF_Attribute : OCMMgt_TShared
	{
		public unsafe OCTDF_Attribute(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_TDF_Attribute* allocated = (Handle_TDF_Attribute*)Module1.aoft(8UL);
				bool copied = false;
				Handle_TDF_Attribute* wrapped;
				try
				{
					// A null block from aoft skips both the copy and aofr, so the wrapper ends up
					// with a null NativeHandle but _isOwner true.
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
				this._isOwner = true;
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

		public unsafe OCTDF_Attribute(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_TDF_Attribute* allocated = (Handle_TDF_Attribute*)Module1.aoft(8UL);
				bool copied = false;
				Handle_TDF_Attribute* wrapped;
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
				// Only the ownership flag differs from the one-argument constructor: (h, true)
				// behaves like new OCTDF_Attribute(h).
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
		/// No Module1 call happens here, so nothing is requested or copied.
		/// </summary>
		public unsafe OCTDF_Attribute(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_TDF_Attribute* GetHandle()
		{
			return (Handle_TDF_Attribute*)this.NativeHandle;
		}
	}
}
