/*
 * Keeps a raw pointer to a native RWHeaderSection_RWFileSchema object together with an ownership
 * flag. It releases the native side through __OCCleanUp__, called from Dispose or from the
 * finalizer via Dispose(false).
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public partial class OCRWHeaderSection_RWFileSchema : IDisposable
{
	/// <summary>
	/// Public but hidden from editor completion, so other wrappers can read or replace the raw
	/// pointer directly.
	/// </summary>
	[EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void * NativeHandle;
	/// <summary>
	/// True after the one-argument constructor and the caller's value after the two-argument one.
	/// It stays false after the dummy constructor.
	/// </summary>
	protected Boolean _isOwner;
	
//.. Implementation --------------------------------------------------
public unsafe OCRWHeaderSection_RWFileSchema(void* handle) 
{
 NativeHandle=handle; _isOwner=true;
}// OCRWHeaderSection_RWFileSchema

public unsafe OCRWHeaderSection_RWFileSchema(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) 
{
 NativeHandle=handle;  _isOwner=isOwner;
}// OCRWHeaderSection_RWFileSchema

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCRWHeaderSection_RWFileSchema(OCDummy dummy){NativeHandle=null;}

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe RWHeaderSection_RWFileSchema* GetHandle() 
{ 
    // Casts without validation, so a dummy-built wrapper yields null.
    return (RWHeaderSection_RWFileSchema *)NativeHandle;
}// GetHandle

//--------------------------------------------------------------------
/// <summary>Destructor implementation</summary>
~OCRWHeaderSection_RWFileSchema() 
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
        // Disposing and finalizing take the same cleanup path.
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
/// After this call the finalizer no longer runs, so __OCCleanUp__ is not reached a second time
/// through Dispose(false).
/// </summary>
public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }

}// OCRWHeaderSection_RWFileSchema class
//--------------------------------------------------------------------
}
