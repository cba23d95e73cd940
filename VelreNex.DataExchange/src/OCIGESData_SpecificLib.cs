/*
 * Keeps a raw IGESData_SpecificLib pointer and an ownership flag. Every cleanup path, including
 * Dispose, Destroy and FinalizeHandle, calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.Versioning;
using System.Security;

namespace VelreNex
{
	public partial class OCIGESData_SpecificLib : IDisposable
	{
		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe void* NativeHandle; // IGESData_SpecificLib*

		protected bool _isOwner;

		/// <summary>
		/// The pointer is kept as passed, not copied, and ownership defaults to true.
		/// </summary>
		public unsafe OCIGESData_SpecificLib(void* handle /* of IGESData_SpecificLib* */)
		{
			NativeHandle = handle;
			_isOwner = true;
		}

		public unsafe OCIGESData_SpecificLib(void* handle /* of IGESData_SpecificLib* */, bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}

		/// <summary>
		/// This overload sets no ownership, so _isOwner stays false.
		/// </summary>
		public unsafe OCIGESData_SpecificLib(OCDummy dummy)
		{
			NativeHandle = null;
		}

		[EditorBrowsable(EditorBrowsableState.Never)]
		public unsafe IGESData_SpecificLib* GetHandle()
		{
			return (IGESData_SpecificLib*)NativeHandle;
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
			// Cleanup runs first, and only then is finalization suppressed for this instance.
			Dispose(true);
			global::System.GC.SuppressFinalize(this);
		}
	}
}
