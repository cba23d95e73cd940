using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
	public partial class OCRWStepAP203_RWCcDesignDateAndTimeAssignment : IDisposable
	{
		/// <summary>This member is for INTERNAL USE ONLY. </summary>
		[EditorBrowsable(EditorBrowsableState.Never)]
		unsafe public void* NativeHandle;
		
		/// <summary>unmanaged memory is owned by this process?</summary>
		protected bool _isOwner;
		
		/// <param name="handle">The native pointer to this object</param>
		/// <summary>Constructor taking a native object</summary>
		unsafe public OCRWStepAP203_RWCcDesignDateAndTimeAssignment(void* handle)
		{
			// The pointer is stored as given, not copied; this constructor always claims
			// ownership.
			NativeHandle = handle;
			_isOwner = true;
		}
		
		/// <summary>Constructor for internal use only</summary>
		unsafe public OCRWStepAP203_RWCcDesignDateAndTimeAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
		{
			NativeHandle = handle;
			_isOwner = isOwner;
		}
		
		/// <summary> Constructor for internal use only </summary>
		unsafe public OCRWStepAP203_RWCcDesignDateAndTimeAssignment(OCDummy dummy)
		{
			// _isOwner keeps its default false, and GetHandle returns null.
			NativeHandle = null;
		}
		[EditorBrowsable(EditorBrowsableState.Never)]
		unsafe public RWStepAP203_RWCcDesignDateAndTimeAssignment* GetHandle()
		{
			unsafe {RWStepAP203_RWCcDesignDateAndTimeAssignment* __result;
__result = (RWStepAP203_RWCcDesignDateAndTimeAssignment*)NativeHandle;
return __result;}
		}
		
		[HandleProcessCorruptedStateExceptions]
		protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// disposing is not consulted; both paths run the same cleanup.
			__OCCleanUp__();
		}
		
		public void Dispose()
		{
			Dispose(true);
			// Suppressed only after cleanup returns, so a throwing cleanup leaves finalization in
			// place.
			GC.SuppressFinalize(this);
		}
	}
}
