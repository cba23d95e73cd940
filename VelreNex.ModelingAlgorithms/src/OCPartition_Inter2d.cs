/*
 * Holds a native Partition_Inter2d pointer with an ownership flag and exposes only construction,
 * raw handle access and disposal. ReleaseOnDispose, ReleaseOnFinalize and both Dispose overloads
 * all call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Security;
namespace VelreNex
{
	public partial class OCPartition_Inter2d : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle;

		protected bool _isOwner;

		public unsafe OCPartition_Inter2d(OCPartition_Inter2d other)
		{
			global::Partition_Inter2d* source = (global::Partition_Inter2d*)other.NativeHandle;
			// The handle comes from Module1.bzvp(1uL), and the new wrapper is marked as owner.
			global::Partition_Inter2d* pPartition_Inter2d = (global::Partition_Inter2d*)global::Module1.bzvp(1uL);
			NativeHandle = pPartition_Inter2d;
			_isOwner = true;
		}

		public unsafe OCPartition_Inter2d(void* handle)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCPartition_Inter2d(void* handle, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Leaves NativeHandle null and _isOwner at its default false, so GetHandle returns null.
		/// </summary>
		public unsafe OCPartition_Inter2d(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe global::Partition_Inter2d* GetHandle()
		{
			return (global::Partition_Inter2d*)NativeHandle;
		}

		private void ReleaseOnDispose()
		{
			__OCCleanUp__();
		}

		private void ReleaseOnFinalize()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			__OCCleanUp__();
		}

		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
