/*
 * Wraps a native map-iterator pointer in a managed OCTCollection_BasicMapIterator, keeping the raw
 * pointer in NativeHandle and an ownership flag in _isOwner. Each constructor first builds the
 * base from a null OCDummy and then assigns the fields; if that throws, the base is disposed and
 * the exception rethrown.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public class OCIntTools_DataMapIteratorOfDataMapOfCurveSampleBox : OCTCollection_BasicMapIterator
	{
		/// <summary>
		/// Keeps the pointer as given, with no copy, and sets _isOwner to true.
		/// </summary>
		public unsafe OCIntTools_DataMapIteratorOfDataMapOfCurveSampleBox(void* handle) : base((OCDummy)null)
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
		/// Like the one-argument form, but _isOwner takes the caller's value.
		/// </summary>
		public unsafe OCIntTools_DataMapIteratorOfDataMapOfCurveSampleBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

		/// <summary>
		/// Leaves NativeHandle null and does not assign _isOwner.
		/// </summary>
		public unsafe OCIntTools_DataMapIteratorOfDataMapOfCurveSampleBox(OCDummy dummy) : base(dummy)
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
		public unsafe IntTools_DataMapIteratorOfDataMapOfCurveSampleBox* GetHandle()
		{
			return (IntTools_DataMapIteratorOfDataMapOfCurveSampleBox*)this.NativeHandle;
		}
	}
}
