/*
 * Wraps a native BinMDataStd_AsciiStringDriver handle on top of OCBinMDF_ADriver. Each pointer
 * constructor first lets OCBinMDF_ADriver's OCDummy constructor null NativeHandle, then copies the
 * 64-bit value at handle into a block from Module1.aoft(8UL), hands it to Module1.aofr and stores
 * it with an ownership flag. GetHandle returns that block retyped.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCBinMDataStd_AsciiStringDriver : OCBinMDF_ADriver
	{
		public unsafe OCBinMDataStd_AsciiStringDriver(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_BinMDataStd_AsciiStringDriver* allocated = (Handle_BinMDataStd_AsciiStringDriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_BinMDataStd_AsciiStringDriver* wrapped;
				try
				{
					// If aoft returns null, wrapped is null and the constructor still completes,
					// leaving NativeHandle null and _isOwner true.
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
					// Runs only if the copy or aofr threw; the block then goes with Module1.ugk to
					// ___CxxCallUnwindDelDtor, and the outer finally's base Dispose(true) runs
					// next.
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

		public unsafe OCBinMDataStd_AsciiStringDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_BinMDataStd_AsciiStringDriver* allocated = (Handle_BinMDataStd_AsciiStringDriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_BinMDataStd_AsciiStringDriver* wrapped;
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
		/// Leaves NativeHandle null without calling into Module1, so GetHandle returns null.
		/// </summary>
		public unsafe OCBinMDataStd_AsciiStringDriver(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_BinMDataStd_AsciiStringDriver* GetHandle()
		{
			return (Handle_BinMDataStd_AsciiStringDriver*)this.NativeHandle;
		}
	}
}
