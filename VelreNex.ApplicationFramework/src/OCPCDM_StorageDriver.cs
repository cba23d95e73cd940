/*
 * Wraps a native PCDM_StorageDriver handle between OCPCDM_Writer and
 * OCBinLDrivers_DocumentStorageDriver in the type chain. Its pointer constructors build
 * OCPCDM_Writer through the OCDummy path, which nulls NativeHandle, and then store their own copy
 * of the handle value made in a block from Module1.aoft(8UL) and passed to Module1.aofr. The
 * OCDummy constructor is the one OCBinLDrivers_DocumentStorageDriver calls.
 */
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;

namespace VelreNex
{
	public class OCPCDM_StorageDriver : OCPCDM_Writer
	{
		public unsafe OCPCDM_StorageDriver(void* handle) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_PCDM_StorageDriver* allocated = (Handle_PCDM_StorageDriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_PCDM_StorageDriver* wrapped;
				try
				{
					if (allocated != null)
					{
						*(long*)allocated = *(long*)handle;
						// aofr receives the copy cast to Handle_Standard_Transient; if it throws,
						// copied stays false and the finally below acts.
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

		public unsafe OCPCDM_StorageDriver(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			bool constructed = false;
			try
			{
				Handle_PCDM_StorageDriver* allocated = (Handle_PCDM_StorageDriver*)Module1.aoft(8UL);
				bool copied = false;
				Handle_PCDM_StorageDriver* wrapped;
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
		/// Only nulls NativeHandle; derived wrappers that chain here then assign their own copied
		/// block.
		/// </summary>
		public unsafe OCPCDM_StorageDriver(OCDummy dummy) : base(dummy)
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

		/// <summary>
		/// Returns null for instances built through the OCDummy constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_PCDM_StorageDriver* GetHandle()
		{
			return (Handle_PCDM_StorageDriver*)this.NativeHandle;
		}
	}
}
