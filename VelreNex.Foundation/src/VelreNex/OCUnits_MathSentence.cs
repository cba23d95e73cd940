/*
 * Wraps a Units_MathSentence pointer on top of OCUnits_Sentence. Each constructor first builds the
 * base empty through OCDummy, then stores the pointer directly without copying it, and GetHandle
 * returns it typed as Units_MathSentence.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
public  class OCUnits_MathSentence : OCUnits_Sentence
{
 public unsafe OCUnits_MathSentence(
	void* handle
 ) : base((OCDummy)null)
{
try
{
this.NativeHandle = handle;
this._isOwner = true;
}
catch
{
// If anything fails, OCUnits_Sentence's Dispose(bool) runs __OCCleanUp__ before the exception is
// rethrown.
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_MathSentence(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 ) : base((OCDummy)null)
{
try
{
this.NativeHandle = handle;
this._isOwner = isOwner;
}
catch
{
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_MathSentence(
	OCDummy dummy
 ) : base(dummy)
{
try
{
// Keeps the null pointer that the OCDummy base constructor already left in place.
this.NativeHandle = (void*)null;
}
catch
{
base.Dispose(true);
throw;
}
return;
}
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Units_MathSentence* GetHandle()
{

Units_MathSentence* returnValue = (Units_MathSentence*) NativeHandle;
return   returnValue;
}
}
}
