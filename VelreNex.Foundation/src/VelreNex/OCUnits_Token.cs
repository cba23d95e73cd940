/*
 * Wraps a native Handle_Units_Token by copying it. The base is created empty through OCDummy; each
 * constructor then allocates 8 bytes, copies the handle value into them, applies AddReference and
 * keeps the copy as NativeHandle. Exceptions free the copy and dispose the base before they
 * propagate.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
public  class OCUnits_Token : OCMMgt_TShared
{
 public unsafe OCUnits_Token(
	void* handle
 ) : base((OCDummy)null)
{
try
{
// Makes an 8-byte copy of the handle value; the source handle P and the copy both hold P.
Handle_Units_Token* copy = (Handle_Units_Token*) NativeModule.OperatorNew(8ul);
Handle_Units_Token* result;
try
{
if(copy!= null)
{
*(long*)copy = *(long*)handle;
NativeModule.AddReference((Handle_Standard_Transient*)copy);
result = copy;
}
else
{
// On a null allocation, the handle stays null instead of an error being thrown.
result = (Handle_Units_Token*) null;
}
}
catch
{
// Deletes the unfinished copy before the exception escapes.
NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&NativeModule.OperatorDelete), (void*)copy);
throw;
}
this.NativeHandle = (void*)result;
this._isOwner = true;
}
catch
{
// Base disposal runs before the rethrow.
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_Token(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 ) : base((OCDummy)null)
{
try
{
Handle_Units_Token* copy = (Handle_Units_Token*) NativeModule.OperatorNew(8ul);
Handle_Units_Token* result;
try
{
if(copy!= null)
{
*(long*)copy = *(long*)handle;
NativeModule.AddReference((Handle_Standard_Transient*)copy);
result = copy;
}
else
{
result = (Handle_Units_Token*) null;
}
}
catch
{
NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&NativeModule.OperatorDelete), (void*)copy);
throw;
}
this.NativeHandle = (void*)result;
this._isOwner = isOwner;
}
catch
{
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_Token(
	OCDummy dummy
 ) : base(dummy)
{
try
{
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
public unsafe Handle_Units_Token* GetHandle()
{

Handle_Units_Token* returnValue = (Handle_Units_Token*) NativeHandle;
return   returnValue;
}
}
}
