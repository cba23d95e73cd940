/*
 * Keeps a raw Interface_EntityList pointer with an ownership flag. Dispose, Destroy and
 * FinalizeHandle all call __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public partial class OCInterface_EntityList : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle; // Interface_EntityList*

		protected bool _isOwner;

		/// <summary>
		/// Stores the given pointer unchanged, with no copy, and takes ownership.
		/// </summary>
		public unsafe OCInterface_EntityList(void* handle /* of Interface_EntityList* */)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCInterface_EntityList(void* handle /* of Interface_EntityList* */, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// NativeHandle is null and _isOwner keeps its default of false.
		/// </summary>
		public unsafe OCInterface_EntityList(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe Interface_EntityList* GetHandle()
		{
			return (Interface_EntityList*)NativeHandle;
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
