/*
 * Wraps a native IntTools_DataMapOfSurfaceSampleBox pointer in an OCTCollection_BasicMap, storing
 * the pointer directly in NativeHandle and recording ownership in _isOwner.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public class OCIntTools_DataMapOfSurfaceSampleBox : OCTCollection_BasicMap
	{
		public unsafe OCIntTools_DataMapOfSurfaceSampleBox(void* handle) : base((OCDummy)null)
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
		/// Takes the caller's pointer as is, allocating nothing, and sets _isOwner from the
		/// argument.
		/// </summary>
		public unsafe OCIntTools_DataMapOfSurfaceSampleBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

		public unsafe OCIntTools_DataMapOfSurfaceSampleBox(OCDummy dummy) : base(dummy)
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
		/// Returns NativeHandle cast to the map type; it is null after the OCDummy constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_DataMapOfSurfaceSampleBox* GetHandle()
		{
			return (IntTools_DataMapOfSurfaceSampleBox*)this.NativeHandle;
		}
	}
}
