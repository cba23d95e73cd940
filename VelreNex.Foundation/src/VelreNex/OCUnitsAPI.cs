/*
 * Holds a raw native pointer as UnitsAPI. Ownership is recorded at construction, and GetHandle
 * casts the pointer with no checks. Both Dispose() and the finalizer route through Dispose(bool),
 * which always calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
public partial class OCUnitsAPI : IDisposable
{
 [EditorBrowsable(EditorBrowsableState.Never)]
 public unsafe void* NativeHandle;
 /// <summary>
 /// True by default, or whatever the caller passes; the OCDummy constructor does not assign it.
 /// </summary>
 protected bool _isOwner;
 public unsafe OCUnitsAPI(
	void* handle
 )
{
this.NativeHandle = handle;
this._isOwner = true;
}
public unsafe OCUnitsAPI(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 )
{
this.NativeHandle = handle;
this._isOwner = isOwner;
}
public unsafe OCUnitsAPI(
	OCDummy dummy
 )
{
// Builds an empty wrapper whose pointer is null until someone assigns NativeHandle.
this.NativeHandle = (void*)null;
}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe UnitsAPI* GetHandle()
{

UnitsAPI* returnValue = (UnitsAPI*) NativeHandle;
return   returnValue;
}
/// <summary>
///Calls the OnCascade Destructor
/// </summary>
///<returns>System.Void</returns>
~OCUnitsAPI()
{
Dispose(false);
}
[HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
__OCCleanUp__();
}
public void Dispose()
{
Dispose(true);
// Stops the finalizer from repeating the cleanup that Dispose(true) just performed.
System.GC.SuppressFinalize(this);
}
}
}
