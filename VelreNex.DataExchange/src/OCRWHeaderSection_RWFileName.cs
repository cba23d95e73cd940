/*
 * Wraps a raw pointer to a native RWHeaderSection_RWFileName object and records whether the
 * wrapper is marked as its owner. __OCCleanUp__ runs either on an explicit Dispose call or from
 * the finalizer through Dispose(false).
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public partial class OCRWHeaderSection_RWFileName : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void * NativeHandle;
	/// <summary>
	/// Set to true by the one-argument constructor and to the caller's value by the two-argument
	/// one. The dummy constructor never assigns it, so it stays false.
	/// </summary>
	protected Boolean _isOwner;
	
//.. Implementation --------------------------------------------------
public unsafe OCRWHeaderSection_RWFileName(void* handle) 
{
 NativeHandle=handle; _isOwner=true;
}// OCRWHeaderSection_RWFileName

public unsafe OCRWHeaderSection_RWFileName(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) 
{
 NativeHandle=handle;  _isOwner=isOwner;
}// OCRWHeaderSection_RWFileName

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCRWHeaderSection_RWFileName(OCDummy dummy){NativeHandle=null;}

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe RWHeaderSection_RWFileName* GetHandle() 
{ 
    // Casts the stored pointer without checking it, so GetHandle returns null after the dummy
    // constructor.
    return (RWHeaderSection_RWFileName *)NativeHandle;
}// GetHandle

//--------------------------------------------------------------------
/// <summary>Destructor implementation</summary>
~OCRWHeaderSection_RWFileName() 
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
        // The disposing flag selects no different work here: both paths call __OCCleanUp__.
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
/// GC.SuppressFinalize stops the finalizer from repeating the cleanup that Dispose(true) has
/// already done.
/// </summary>
public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }

}// OCRWHeaderSection_RWFileName class
//--------------------------------------------------------------------
}
