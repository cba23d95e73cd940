using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
	public partial class OCRWStepAP203_RWCcDesignPersonAndOrganizationAssignment : IDisposable
	{
		/// <summary>This member is for INTERNAL USE ONLY. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		unsafe public void* NativeHandle;
		
		/// <summary>unmanaged memory is owned by this process?</summary>
		protected bool _isOwner;
		
		/// <param name="handle">The native pointer to this object</param>
		/// <summary>Constructor taking a native object</summary>
		unsafe public OCRWStepAP203_RWCcDesignPersonAndOrganizationAssignment(void* handle)
		{
			NativeHandle = handle;
			// Stored as given, with no copy; the one-argument form always claims ownership.
			_isOwner = true;
		}
		
		/// <summary>Constructor for internal use only</summary>
		unsafe public OCRWStepAP203_RWCcDesignPersonAndOrganizationAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		/// <summary> Constructor for internal use only </summary>
		unsafe public OCRWStepAP203_RWCcDesignPersonAndOrganizationAssignment(OCDummy dummy)
		{
			// _isOwner keeps its default false, and GetHandle returns null.
			NativeHandle = null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		unsafe public RWStepAP203_RWCcDesignPersonAndOrganizationAssignment* GetHandle()
		{
			unsafe {RWStepAP203_RWCcDesignPersonAndOrganizationAssignment* __result;
__result = (RWStepAP203_RWCcDesignPersonAndOrganizationAssignment*)NativeHandle;
return __result;}
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// disposing is ignored; explicit and other calls run the same cleanup.
			__OCCleanUp__();
		}
		
		public void Dispose()
		{
			Dispose(true);
			// Called only after cleanup returns, so a cleanup that throws leaves finalization
			// enabled.
			GC.SuppressFinalize(this);
		}
	}
}
