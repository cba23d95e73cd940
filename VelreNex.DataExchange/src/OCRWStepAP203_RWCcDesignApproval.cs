/*
 * Wraps a raw pointer to a native RWStepAP203_RWCcDesignApproval object and records whether the
 * wrapper is marked as its owner. Cleanup is funneled through __OCCleanUp__, which runs on
 * explicit Dispose or from the finalizer.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public partial class OCRWStepAP203_RWCcDesignApproval : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void * NativeHandle;
	/// <summary>
	/// The one-argument constructor always sets this to true and the two-argument constructor takes
	/// the caller's value. The dummy constructor leaves the default false.
	/// </summary>
	protected Boolean _isOwner;
	
//.. Implementation --------------------------------------------------
public unsafe OCRWStepAP203_RWCcDesignApproval(void* handle) 
{
 NativeHandle=handle; _isOwner=true;
}// OCRWStepAP203_RWCcDesignApproval

public unsafe OCRWStepAP203_RWCcDesignApproval(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) 
{
 NativeHandle=handle;  _isOwner=isOwner;
}// OCRWStepAP203_RWCcDesignApproval

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCRWStepAP203_RWCcDesignApproval(OCDummy dummy){NativeHandle=null;}

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe RWStepAP203_RWCcDesignApproval* GetHandle() 
{ 
    // Casts the stored pointer to the typed native pointer without checking it, so the result is
    // null for dummy-built instances.
    return (RWStepAP203_RWCcDesignApproval *)NativeHandle;
}// GetHandle

//--------------------------------------------------------------------
/// <summary>Destructor implementation</summary>
~OCRWStepAP203_RWCcDesignApproval() 
{ Dispose(false); }

private void Destructor() 
{
 	__OCCleanUp__(); 
}// Destructor

/// <summary>Finalizer implementation</summary>
private void Finalizer() 
{
	 __OCCleanUp__();
}// Finalizer

// Dispose handling
[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([MarshalAs(System.Runtime.InteropServices.UnmanagedType.U1)] Boolean disposing)
	{
        // Both branches run __OCCleanUp__, so the disposing flag does not change what is released.
        if(disposing) 
		{ 
			__OCCleanUp__();
		}
		else 
		{
			__OCCleanUp__();
		}
	}

/// <summary>
/// Suppressing finalization here keeps the finalizer from calling Dispose(false) and repeating the
/// cleanup.
/// </summary>
public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }

}// OCRWStepAP203_RWCcDesignApproval class
//--------------------------------------------------------------------
}
