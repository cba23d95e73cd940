/*
 * Wraps a raw pointer to a native RWStepAP203_RWCcDesignCertification object and an ownership
 * flag. Calling Dispose, or letting the finalizer run Dispose(false), triggers __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public partial class OCRWStepAP203_RWCcDesignCertification : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void * NativeHandle;
	/// <summary>
	/// True from the one-argument constructor, caller-chosen from the two-argument one, and left
	/// false by the dummy constructor, which never assigns it.
	/// </summary>
	protected Boolean _isOwner;
	
//.. Implementation --------------------------------------------------
public unsafe OCRWStepAP203_RWCcDesignCertification(void* handle) 
{
 NativeHandle=handle; _isOwner=true;
}// OCRWStepAP203_RWCcDesignCertification

public unsafe OCRWStepAP203_RWCcDesignCertification(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) 
{
 NativeHandle=handle;  _isOwner=isOwner;
}// OCRWStepAP203_RWCcDesignCertification

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCRWStepAP203_RWCcDesignCertification(OCDummy dummy){NativeHandle=null;}

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe RWStepAP203_RWCcDesignCertification* GetHandle() 
{ 
    // Casts with no check, so the result is null whenever the dummy constructor was used.
    return (RWStepAP203_RWCcDesignCertification *)NativeHandle;
}// GetHandle

//--------------------------------------------------------------------
/// <summary>Destructor implementation</summary>
~OCRWStepAP203_RWCcDesignCertification() 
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
        // Either value of disposing leads to the same __OCCleanUp__ call.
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
/// Once Dispose(true) has cleaned up, GC.SuppressFinalize keeps the finalizer from doing it again
/// through Dispose(false).
/// </summary>
public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }

}// OCRWStepAP203_RWCcDesignCertification class
//--------------------------------------------------------------------
}
