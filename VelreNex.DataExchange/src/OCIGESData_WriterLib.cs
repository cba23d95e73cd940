/*
 * Keeps a raw IGESData_WriterLib pointer with an ownership flag. Dispose, Destroy and
 * FinalizeHandle all end in __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public partial class OCIGESData_WriterLib : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle; // IGESData_WriterLib*

		protected bool _isOwner;

		/// <summary>
		/// The pointer is stored unchanged, with no copy made, and this object is marked as owner.
		/// </summary>
		public unsafe OCIGESData_WriterLib(void* handle /* of IGESData_WriterLib* */)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIGESData_WriterLib(void* handle /* of IGESData_WriterLib* */, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// NativeHandle is set to null and _isOwner keeps its default false.
		/// </summary>
		public unsafe OCIGESData_WriterLib(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IGESData_WriterLib* GetHandle()
		{
			return (IGESData_WriterLib*)NativeHandle;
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
