/*
 * Keeps a raw IGESDefs pointer and an ownership flag. All cleanup entry points call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public partial class OCIGESDefs : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle; // IGESDefs*

		protected bool _isOwner;

		/// <summary>
		/// Stores handle directly, without copying it, and claims ownership.
		/// </summary>
		public unsafe OCIGESDefs(void* handle /* of IGESDefs* */)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIGESDefs(void* handle /* of IGESDefs* */, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// Leaves NativeHandle null; _isOwner is not assigned, so it stays false.
		/// </summary>
		public unsafe OCIGESDefs(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IGESDefs* GetHandle()
		{
			return (IGESDefs*)NativeHandle;
		}

		private void Destroy()
		{
			__OCCleanUp__();
		}

		private void FinalizeHandle()
		{
			__OCCleanUp__();
		}

		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose(bool disposing)
		{
			if (disposing)
			{
				__OCCleanUp__();
			}
			else
			{
				__OCCleanUp__();
			}
		}

		public void Dispose()
		{
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}
	}
}
