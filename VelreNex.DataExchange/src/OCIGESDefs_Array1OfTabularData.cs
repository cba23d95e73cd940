/*
 * Keeps a raw IGESDefs_Array1OfTabularData pointer with an ownership flag. Dispose, Destroy and
 * FinalizeHandle all route into __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public partial class OCIGESDefs_Array1OfTabularData : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle; // IGESDefs_Array1OfTabularData*

		protected bool _isOwner;

		/// <summary>
		/// The caller's pointer is kept as is, not copied, and ownership is taken by default.
		/// </summary>
		public unsafe OCIGESDefs_Array1OfTabularData(void* handle /* of IGESDefs_Array1OfTabularData* */)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		/// <summary>
		/// Ownership is taken from isOwner here rather than forced to true.
		/// </summary>
		public unsafe OCIGESDefs_Array1OfTabularData(void* handle /* of IGESDefs_Array1OfTabularData* */, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// NativeHandle starts null and _isOwner keeps its default false.
		/// </summary>
		public unsafe OCIGESDefs_Array1OfTabularData(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IGESDefs_Array1OfTabularData* GetHandle()
		{
			return (IGESDefs_Array1OfTabularData*)NativeHandle;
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
