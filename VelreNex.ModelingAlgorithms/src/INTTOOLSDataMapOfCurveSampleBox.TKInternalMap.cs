/*
 * Holds a raw pointer to a native IntTools_DataMapOfCurveSampleBox as an OCTCollection_BasicMap.
 * The pointer is stored in NativeHandle without copying, and _isOwner is true by default or set by
 * the caller.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
namespace VelreNex
{
	public class OCIntTools_DataMapOfCurveSampleBox : OCTCollection_BasicMap
	{
		public unsafe OCIntTools_DataMapOfCurveSampleBox(void* handle) : base((OCDummy)null)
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
		public unsafe OCIntTools_DataMapOfCurveSampleBox(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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
		/// Builds an empty wrapper whose NativeHandle is null; _isOwner is not assigned here.
		/// </summary>
		public unsafe OCIntTools_DataMapOfCurveSampleBox(OCDummy dummy) : base(dummy)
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
		/// Reinterprets NativeHandle as the typed map pointer, so it returns exactly what a
		/// constructor stored.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_DataMapOfCurveSampleBox* GetHandle()
		{
			return (IntTools_DataMapOfCurveSampleBox*)this.NativeHandle;
		}
	}
}
