/*
 * Wraps a native IntTools_CurveRangeSample pointer as an OCIntTools_BaseRangeSample. The base is
 * built from a null OCDummy, and then the pointer and ownership flag are stored; if that throws,
 * the base is disposed and the exception rethrown.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public class OCIntTools_CurveRangeSample : OCIntTools_BaseRangeSample
	{
		public unsafe OCIntTools_CurveRangeSample(void* handle) : base((OCDummy)null)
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
		public unsafe OCIntTools_CurveRangeSample(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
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

		public unsafe OCIntTools_CurveRangeSample(OCDummy dummy) : base(dummy)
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
		/// Casts NativeHandle to IntTools_CurveRangeSample*; it is null after the OCDummy
		/// constructor.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_CurveRangeSample* GetHandle()
		{
			return (IntTools_CurveRangeSample*)this.NativeHandle;
		}
	}
}
