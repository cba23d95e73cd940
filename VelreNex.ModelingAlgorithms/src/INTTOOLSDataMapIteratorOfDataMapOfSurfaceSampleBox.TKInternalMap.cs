/*
 * Gives managed code a handle on a native IntTools_DataMapIteratorOfDataMapOfSurfaceSampleBox. The
 * pointer goes into NativeHandle beside the _isOwner flag inherited from
 * OCTCollection_BasicMapIterator. Each pointer constructor builds the base from a null OCDummy
 * before storing anything.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public class OCIntTools_DataMapIteratorOfDataMapOfSurfaceSampleBox : OCTCollection_BasicMapIterator
	{
		public unsafe OCIntTools_DataMapIteratorOfDataMapOfSurfaceSampleBox(void* handle) : base((OCDummy)null)
		{
			try
			{
				this.NativeHandle = handle;
				this._isOwner = true;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}
		/// <summary>
		/// Stores the caller's pointer unchanged and lets the caller choose the ownership flag.
		/// </summary>
		public unsafe OCIntTools_DataMapIteratorOfDataMapOfSurfaceSampleBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
		{
			try
			{
				this.NativeHandle = handle;
				this._isOwner = isOwner;
			}
			catch
			{
				base.Dispose(true);
				throw;
			}
		}

		public unsafe OCIntTools_DataMapIteratorOfDataMapOfSurfaceSampleBox(OCDummy dummy) : base(dummy)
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
		/// Casts NativeHandle to the typed iterator pointer; it is null for a wrapper made from
		/// OCDummy.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_DataMapIteratorOfDataMapOfSurfaceSampleBox* GetHandle()
		{
			return (IntTools_DataMapIteratorOfDataMapOfSurfaceSampleBox*)this.NativeHandle;
		}
	}
}
