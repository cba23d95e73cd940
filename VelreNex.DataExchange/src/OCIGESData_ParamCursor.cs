/*
 * Keeps a raw IGESData_ParamCursor pointer with an ownership flag. Dispose, Destroy and
 * FinalizeHandle all lead into __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public partial class OCIGESData_ParamCursor : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle; // IGESData_ParamCursor*

		protected bool _isOwner;

		/// <summary>
		/// Stores the pointer exactly as given, with no copy, and marks this object as its owner.
		/// </summary>
		public unsafe OCIGESData_ParamCursor(void* handle /* of IGESData_ParamCursor* */)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIGESData_ParamCursor(void* handle /* of IGESData_ParamCursor* */, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// NativeHandle is null and _isOwner keeps its default of false.
		/// </summary>
		public unsafe OCIGESData_ParamCursor(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IGESData_ParamCursor* GetHandle()
		{
			return (IGESData_ParamCursor*)NativeHandle;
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
