/*
 * Wraps a native BinLDrivers_DocumentStorageDriver handle over the OCPCDM_StorageDriver wrapper.
 * The base is always built through its OCDummy constructor, which leaves NativeHandle null, and
 * this class then sets NativeHandle to its own copy of the handle: the value at handle is written
 * into the block from Module1.aoft(8UL) and passed to Module1.aofr.
 * OCBinDrivers_DocumentStorageDriver derives from this class and fills NativeHandle the same way.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCBinLDrivers_DocumentStorageDriver : OCPCDM_StorageDriver
	{
		public unsafe OCBinLDrivers_DocumentStorageDriver(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_BinLDrivers_DocumentStorageDriver* allocated = (Handle_BinLDrivers_DocumentStorageDriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_BinLDrivers_DocumentStorageDriver* wrapped;
				try
				{
					// Only the first 64 bits at handle are copied; a null block from aoft skips
					// the read entirely and NativeHandle stays null.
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
				// constructed flips last, so an exception anywhere above leaves it false and
				// triggers the base Dispose(true) in the finally.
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

		public unsafe OCBinLDrivers_DocumentStorageDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_BinLDrivers_DocumentStorageDriver* allocated = (Handle_BinLDrivers_DocumentStorageDriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_BinLDrivers_DocumentStorageDriver* wrapped;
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
		/// Chosen by OCBinDrivers_DocumentStorageDriver's constructors, which pass a null OCDummy
		/// and then set NativeHandle themselves; no block is requested here.
		/// </summary>
		public unsafe OCBinLDrivers_DocumentStorageDriver(OCDummy dummy) : base(dummy)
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
		public unsafe Handle_BinLDrivers_DocumentStorageDriver* GetHandle()
		{
			return (Handle_BinLDrivers_DocumentStorageDriver*)this.NativeHandle;
		}
	}
}
