/*
 * Holds a raw native pointer that GetHandle exposes as Units_Explorer. The constructors choose
 * whether the wrapper owns it. Explicit Dispose() and finalization both end in __OCCleanUp__, and
 * Dispose() suppresses the later finalizer call.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
public partial class OCUnits_Explorer : IDisposable
{
 [EditorBrowsable(EditorBrowsableState.Never)]
 public unsafe void* NativeHandle;
 /// <summary>
 /// Defaults to true in the one-argument constructor and is caller-chosen in the two-argument one.
 /// </summary>
 protected bool _isOwner;
 public unsafe OCUnits_Explorer(
	void* handle
 )
{
this.NativeHandle = handle;
this._isOwner = true;
}
public unsafe OCUnits_Explorer(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 )
{
this.NativeHandle = handle;
this._isOwner = isOwner;
}
public unsafe OCUnits_Explorer(
	OCDummy dummy
 )
{
// A null pointer here means no native object is attached yet.
this.NativeHandle = (void*)null;
}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Units_Explorer* GetHandle()
{

Units_Explorer* returnValue = (Units_Explorer*) NativeHandle;
return   returnValue;
}
/// <summary>
///Calls the OnCascade Destructor
/// </summary>
///<returns>System.Void</returns>
~OCUnits_Explorer()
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
// Suppressing finalization prevents Dispose(false) from running cleanup again later.
System.GC.SuppressFinalize(this);
}
}
}
