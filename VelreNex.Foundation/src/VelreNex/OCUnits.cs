/*
 * Wraps a raw native pointer. The constructors store it along with an ownership flag, and
 * GetHandle reinterprets it as a Units pointer. Disposal runs __OCCleanUp__, reached from either
 * Dispose() or the finalizer.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
public partial class OCUnits : IDisposable
{
 [EditorBrowsable(EditorBrowsableState.Never)]
 public unsafe void* NativeHandle;
 /// <summary>
 /// The one-argument constructor sets this to true, and the OCDummy constructor leaves it at its
 /// default of false.
 /// </summary>
 protected bool _isOwner;
 public unsafe OCUnits(
	void* handle
 )
{
this.NativeHandle = handle;
this._isOwner = true;
}
public unsafe OCUnits(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 )
{
this.NativeHandle = handle;
this._isOwner = isOwner;
}
public unsafe OCUnits(
	OCDummy dummy
 )
{
// Leaves NativeHandle null so that a derived constructor can assign it afterwards.
this.NativeHandle = (void*)null;
}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Units* GetHandle()
{

Units* returnValue = (Units*) NativeHandle;
return   returnValue;
}
/// <summary>
///Calls the OnCascade Destructor
/// </summary>
///<returns>System.Void</returns>
~OCUnits()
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
// Cleanup has already run here, so the finalizer is suppressed to keep __OCCleanUp__ from being
// called a second time.
System.GC.SuppressFinalize(this);
}
}
}
