/*
 * Stores a raw native pointer that GetHandle reinterprets as Units_Measurement, without
 * validation. An ownership flag is set at construction, and disposal always calls __OCCleanUp__,
 * whether it comes from Dispose() or the finalizer.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
public partial class OCUnits_Measurement : IDisposable
{
 [EditorBrowsable(EditorBrowsableState.Never)]
 public unsafe void* NativeHandle;
 /// <summary>
 /// True unless the two-argument constructor is given false; the OCDummy constructor leaves it
 /// false.
 /// </summary>
 protected bool _isOwner;
 public unsafe OCUnits_Measurement(
	void* handle
 )
{
this.NativeHandle = handle;
this._isOwner = true;
}
public unsafe OCUnits_Measurement(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 )
{
this.NativeHandle = handle;
this._isOwner = isOwner;
}
public unsafe OCUnits_Measurement(
	OCDummy dummy
 )
{
// Produces an empty wrapper; NativeHandle stays null until a derived constructor sets it.
this.NativeHandle = (void*)null;
}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Units_Measurement* GetHandle()
{

Units_Measurement* returnValue = (Units_Measurement*) NativeHandle;
return   returnValue;
}
/// <summary>
///Calls the OnCascade Destructor
/// </summary>
///<returns>System.Void</returns>
~OCUnits_Measurement()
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
// The cleanup has already run, so the finalizer is removed from the queue.
System.GC.SuppressFinalize(this);
}
}
}
