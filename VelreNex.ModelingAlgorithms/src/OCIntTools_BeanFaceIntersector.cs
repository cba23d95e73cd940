/*
 * Wraps a native IntTools_BeanFaceIntersector pointer in a disposable object. Every cleanup path,
 * whether explicit Dispose, DestroyNative or FinalizeNative, goes through __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
	public partial class OCIntTools_BeanFaceIntersector : IDisposable
	{
		/// <summary>
		/// Raw native pointer, set by the constructors and read by GetHandle. It is public but
		/// hidden from editor completion.
		/// </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;
		protected bool _isOwner;
		public unsafe OCIntTools_BeanFaceIntersector(void* handle)
		{
			this.NativeHandle = handle;
			this._isOwner = true;
		}
		public unsafe OCIntTools_BeanFaceIntersector(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			this.NativeHandle = handle;
			this._isOwner = isOwner;
		}

		/// <summary>
		/// The OCDummy argument is not used; the result has a null NativeHandle and _isOwner left
		/// at its default false.
		/// </summary>
		public unsafe OCIntTools_BeanFaceIntersector(OCDummy dummy)
		{
			this.NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IntTools_BeanFaceIntersector* GetHandle()
		{
			return (IntTools_BeanFaceIntersector*)this.NativeHandle;
		}

		private unsafe void DestroyNative()
		{
			this.__OCCleanUp__();
		}

		private unsafe void FinalizeNative()
		{
			this.__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual unsafe void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				this.__OCCleanUp__();
				return;
			}
			this.__OCCleanUp__();
		}

		/// <summary>
		/// Calls Dispose(true) and then GC.SuppressFinalize, so the runtime does not run a
		/// finalizer for this object afterward.
		/// </summary>
		public unsafe void Dispose()
		{
			this.Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
