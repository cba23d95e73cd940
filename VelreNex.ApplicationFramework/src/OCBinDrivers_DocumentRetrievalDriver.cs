/*
 * Wraps a native document retrieval driver handle in a managed object. Both pointer constructors
 * copy the 64-bit value that handle points at into the block returned by Module1.aoft(8UL), pass
 * that block to Module1.aofr viewed as a Handle_Standard_Transient, and store it in NativeHandle
 * with an ownership flag. The OCDummy constructor leaves NativeHandle null, and GetHandle returns
 * NativeHandle retyped, so it is null for such instances.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCBinDrivers_DocumentRetrievalDriver : OCBinLDrivers_DocumentRetrievalDriver
	{
		public unsafe OCBinDrivers_DocumentRetrievalDriver(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_BinDrivers_DocumentRetrievalDriver* allocated = (Handle_BinDrivers_DocumentRetrievalDriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_BinDrivers_DocumentRetrievalDriver* wrapped;
				try
				{
					// A null block skips the copy, so NativeHandle ends up null instead of the
					// constructor failing; otherwise handle must point at 8 readable bytes.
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
					// copied is still false only if the copy or the aofr call threw, and then the
					// block and Module1.ugk go to ___CxxCallUnwindDelDtor before the exception
					// moves on.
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

		public unsafe OCBinDrivers_DocumentRetrievalDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_BinDrivers_DocumentRetrievalDriver* allocated = (Handle_BinDrivers_DocumentRetrievalDriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_BinDrivers_DocumentRetrievalDriver* wrapped;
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

		public unsafe OCBinDrivers_DocumentRetrievalDriver(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_BinDrivers_DocumentRetrievalDriver* GetHandle()
		{
			return (Handle_BinDrivers_DocumentRetrievalDriver*)this.NativeHandle;
		}
	}
}
