/*
 * Holds a raw pointer to a native RWHeaderSection_RWFileDescription object, along with a flag
 * marking whether this wrapper owns it. Cleanup runs through __OCCleanUp__ either when Dispose is
 * called or when the finalizer runs.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public partial class OCRWHeaderSection_RWFileDescription : IDisposable
{
	[EditorBrowsable(EditorBrowsableState.Never)]
    public unsafe void * NativeHandle;
	/// <summary>
	/// The one-argument constructor sets this to true and the two-argument constructor sets it to
	/// the caller's value. The dummy constructor leaves it at the default false.
	/// </summary>
	protected Boolean _isOwner;
	
//.. Implementation --------------------------------------------------
public unsafe OCRWHeaderSection_RWFileDescription(void* handle) 
{
 NativeHandle=handle; _isOwner=true;
}// OCRWHeaderSection_RWFileDescription

public unsafe OCRWHeaderSection_RWFileDescription(void* handle, [MarshalAs(UnmanagedType.U1)] Boolean isOwner) 
{
 NativeHandle=handle;  _isOwner=isOwner;
}// OCRWHeaderSection_RWFileDescription

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCRWHeaderSection_RWFileDescription(OCDummy dummy){NativeHandle=null;}

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe RWHeaderSection_RWFileDescription* GetHandle() 
{ 
    // Casts the stored pointer without any check, so an instance built with the dummy constructor
    // returns null.
    return (RWHeaderSection_RWFileDescription *)NativeHandle;
}// GetHandle

//--------------------------------------------------------------------
/// <summary>Destructor implementation</summary>
~OCRWHeaderSection_RWFileDescription() 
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
        // Both branches run the same cleanup, so explicit disposal and finalization treat the
        // native side alike.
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
/// Suppressing finalization after cleanup keeps the finalizer from calling Dispose(false) and
/// running __OCCleanUp__ a second time.
/// </summary>
public void Dispose() { Dispose(true); System.GC.SuppressFinalize(this); }

}// OCRWHeaderSection_RWFileDescription class
//--------------------------------------------------------------------
}
