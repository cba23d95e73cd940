/*
 * Base wrapper for a raw Units_Sentence pointer, with an ownership flag. OCUnits_MathSentence
 * builds on it through the OCDummy constructor and then sets NativeHandle itself. Disposal from
 * Dispose() or the finalizer always calls __OCCleanUp__.
 */
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
namespace VelreNex
{
public partial class OCUnits_Sentence : IDisposable
{
 [EditorBrowsable(EditorBrowsableState.Never)]
 public unsafe void* NativeHandle;
 /// <summary>
 /// Defaults to true; the two-argument constructor takes it from the caller.
 /// </summary>
 protected bool _isOwner;
 public unsafe OCUnits_Sentence(
	void* handle
 )
{
this.NativeHandle = handle;
this._isOwner = true;
}
public unsafe OCUnits_Sentence(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 )
{
this.NativeHandle = handle;
this._isOwner = isOwner;
}
public unsafe OCUnits_Sentence(
	OCDummy dummy
 )
{
// Used by derived constructors, which assign NativeHandle after this returns.
this.NativeHandle = (void*)null;
}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Units_Sentence* GetHandle()
{

Units_Sentence* returnValue = (Units_Sentence*) NativeHandle;
return   returnValue;
}
/// <summary>
///Calls the OnCascade Destructor
/// </summary>
///<returns>System.Void</returns>
~OCUnits_Sentence()
{
Dispose(false);
}
[HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
// Called on both the Dispose() path and the finalizer path; the disposing flag does not change
// what runs.
__OCCleanUp__();
}
public void Dispose()
{
Dispose(true);
System.GC.SuppressFinalize(this);
}
}
}
