/*
 * Wraps a native BinMDF_ADriver handle in a managed object derived from OCMMgt_TShared, and is the
 * base of OCBinMDataStd_AsciiStringDriver, which calls the OCDummy constructor here and fills
 * NativeHandle itself. The pointer constructors keep their own copy of the handle value in a block
 * from Module1.aoft(8UL), after passing it to Module1.aofr, and GetHandle returns that block.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCBinMDF_ADriver : OCMMgt_TShared
	{
		public unsafe OCBinMDF_ADriver(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_BinMDF_ADriver* allocated = (Handle_BinMDF_ADriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_BinMDF_ADriver* wrapped;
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
				// NativeHandle points at the copied block; the caller's handle pointer itself is
				// not kept.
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

		public unsafe OCBinMDF_ADriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_BinMDF_ADriver* allocated = (Handle_BinMDF_ADriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_BinMDF_ADriver* wrapped;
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
				// Example: new OCBinMDF_ADriver(p, false) still copies the value at p and calls
				// aofr, but leaves _isOwner false.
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

		public unsafe OCBinMDF_ADriver(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_BinMDF_ADriver* GetHandle()
		{
			return (Handle_BinMDF_ADriver*)this.NativeHandle;
		}
	}
}
