/*
 * Holds a native IntTools_DataMapNodeOfDataMapOfSurfaceSampleBox handle as an
 * OCTCollection_MapNode. Instead of storing the caller's pointer, each pointer constructor copies
 * the 8-byte handle value into a fresh cell from NativeModule.AllocateMemory and passes that cell
 * to NativeModule.BeginScope. It then keeps the cell's address, so NativeHandle always refers to
 * memory this wrapper allocated, or is null.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public class OCIntTools_DataMapNodeOfDataMapOfSurfaceSampleBox : OCTCollection_MapNode
	{
		/// <summary>
		/// The handle argument must address at least 8 readable bytes, because exactly that many
		/// are copied.
		/// </summary>
		public unsafe OCIntTools_DataMapNodeOfDataMapOfSurfaceSampleBox(void* handle) : base((OCDummy)null)
		{
			try
			{
				Handle_IntTools_DataMapNodeOfDataMapOfSurfaceSampleBox* ptr = (Handle_IntTools_DataMapNodeOfDataMapOfSurfaceSampleBox*)NativeModule.AllocateMemory(8uL);
				Handle_IntTools_DataMapNodeOfDataMapOfSurfaceSampleBox* handleCopy;
				try
				{
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						NativeModule.BeginScope((Handle_Standard_Transient*)ptr);
						handleCopy = ptr;
					}
					else
					{
						// A failed allocation gives a null handle instead of an exception, so
						// GetHandle can return null here too.
						handleCopy = (Handle_IntTools_DataMapNodeOfDataMapOfSurfaceSampleBox*)0L;
					}
				}
				catch
				{
					NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)&NativeModule.FreeMemory, (void*)ptr);
					throw;
				}
				this.NativeHandle = (void*)handleCopy;
				this._isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Same copying steps as the one-argument constructor; only _isOwner differs, taking the
		/// caller's value instead of true.
		/// </summary>
		public unsafe OCIntTools_DataMapNodeOfDataMapOfSurfaceSampleBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				Handle_IntTools_DataMapNodeOfDataMapOfSurfaceSampleBox* ptr = (Handle_IntTools_DataMapNodeOfDataMapOfSurfaceSampleBox*)NativeModule.AllocateMemory(8uL);
				Handle_IntTools_DataMapNodeOfDataMapOfSurfaceSampleBox* handleCopy;
				try
				{
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						NativeModule.BeginScope((Handle_Standard_Transient*)ptr);
						handleCopy = ptr;
					}
					else
					{
						handleCopy = (Handle_IntTools_DataMapNodeOfDataMapOfSurfaceSampleBox*)0L;
					}
				}
				catch
				{
					// If copying or BeginScope throws, the new cell is freed through
					// NativeModule.FreeMemory before the exception moves to the outer catch, which
					// disposes the base.
					NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>)&NativeModule.FreeMemory, (void*)ptr);
					throw;
				}
				this.NativeHandle = (void*)handleCopy;
				this._isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCIntTools_DataMapNodeOfDataMapOfSurfaceSampleBox(OCDummy dummy) : base(dummy)
		{
			try
			{
				this.NativeHandle = null;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		/// <summary>
		/// Returns the address of this object's own cell, not the pointer that was passed to the
		/// constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IntTools_DataMapNodeOfDataMapOfSurfaceSampleBox* GetHandle()
		{
			return (Handle_IntTools_DataMapNodeOfDataMapOfSurfaceSampleBox*)this.NativeHandle;
		}
	}
}
