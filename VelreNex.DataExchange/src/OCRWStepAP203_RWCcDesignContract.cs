/*
 * Holds a raw pointer to a native RWStepAP203_RWCcDesignContract object and a flag marking whether
 * the wrapper owns it. __OCCleanUp__ runs when Dispose is called, or from the finalizer through
 * Dispose(false).
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public partial class OCRWStepAP203_RWCcDesignContract : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void * NativeHandle;
	/// <summary>
	/// The one-argument constructor sets this to true and the two-argument constructor copies the
	/// caller's flag. The dummy constructor leaves it false.
	/// </summary>
	protected Boolean _isOwner;
	
//.. Implementation --------------------------------------------------
public unsafe OCRWStepAP203_RWCcDesignContract(void* handle) 
{
 NativeHandle=handle; _isOwner=true;
}// OCRWStepAP203_RWCcDesignContract

public unsafe OCRWStepAP203_RWCcDesignContract(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) 
{
 NativeHandle=handle;  _isOwner=isOwner;
}// OCRWStepAP203_RWCcDesignContract

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCRWStepAP203_RWCcDesignContract(OCDummy dummy){NativeHandle=null;}

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe RWStepAP203_RWCcDesignContract* GetHandle() 
{ 
    // Casts the raw pointer unchecked, so a wrapper built with the dummy constructor returns null.
    return (RWStepAP203_RWCcDesignContract *)NativeHandle;
}// GetHandle

//--------------------------------------------------------------------
/// <summary>Destructor implementation</summary>
~OCRWStepAP203_RWCcDesignContract() 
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
        // The same cleanup runs whether the call comes from Dispose or from the finalizer.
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
/// Prevents the finalizer from running the cleanup a second time after an explicit Dispose.
/// </summary>
public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }

}// OCRWStepAP203_RWCcDesignContract class
//--------------------------------------------------------------------
}
