/*
 * Wraps a native map-node handle in a managed OCTCollection_MapNode, but keeps its own copy of the
 * handle rather than the caller's pointer. Each pointer constructor allocates an 8-byte cell and
 * copies the 8-byte value at the caller's address into it. It then registers the cell with
 * NativeModule.BeginScope and stores the cell's address in NativeHandle, so later changes to the
 * caller's cell do not reach this object.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public class OCIntTools_DataMapNodeOfDataMapOfCurveSampleBox : OCTCollection_MapNode
	{
		/// <summary>
		/// Precondition: handle must point to at least 8 readable bytes. Example: if handle points
		/// to a cell holding value V, a new cell also holding V is made, NativeHandle points at
		/// that new cell, and the caller's cell is left unchanged.
		/// </summary>
		public unsafe OCIntTools_DataMapNodeOfDataMapOfCurveSampleBox(void* handle) : base((OCDummy)null)
		{
			try
			{
				Handle_IntTools_DataMapNodeOfDataMapOfCurveSampleBox* ptr = (Handle_IntTools_DataMapNodeOfDataMapOfCurveSampleBox*)NativeModule.AllocateMemory(8uL);
				Handle_IntTools_DataMapNodeOfDataMapOfCurveSampleBox* handleCopy;
				try
				{
					// If AllocateMemory returned null, no copy is made and NativeHandle ends up
					// null.
					if (ptr != null)
					{
						*(long*)ptr = *(long*)handle;
						NativeModule.BeginScope((Handle_Standard_Transient*)ptr);
						handleCopy = ptr;
					}
					else
					{
						handleCopy = (Handle_IntTools_DataMapNodeOfDataMapOfCurveSampleBox*)0L;
					}
				}
				catch
				{
					// Releases the newly allocated cell through NativeModule.FreeMemory if the
					// copy or BeginScope throws. The exception then reaches the outer catch, which
					// disposes the base.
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
		/// Follows the same copying steps as the one-argument constructor; only _isOwner differs,
		/// taking the caller's value.
		/// </summary>
		public unsafe OCIntTools_DataMapNodeOfDataMapOfCurveSampleBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				Handle_IntTools_DataMapNodeOfDataMapOfCurveSampleBox* ptr = (Handle_IntTools_DataMapNodeOfDataMapOfCurveSampleBox*)NativeModule.AllocateMemory(8uL);
				Handle_IntTools_DataMapNodeOfDataMapOfCurveSampleBox* handleCopy;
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
						handleCopy = (Handle_IntTools_DataMapNodeOfDataMapOfCurveSampleBox*)0L;
					}
				}
				catch
				{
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

		public unsafe OCIntTools_DataMapNodeOfDataMapOfCurveSampleBox(OCDummy dummy) : base(dummy)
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

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Handle_IntTools_DataMapNodeOfDataMapOfCurveSampleBox* GetHandle()
		{
			return (Handle_IntTools_DataMapNodeOfDataMapOfCurveSampleBox*)this.NativeHandle;
		}
	}
}
