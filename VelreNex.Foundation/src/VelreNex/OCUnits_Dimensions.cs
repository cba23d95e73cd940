/*
 * Wraps a native Handle_Units_Dimensions by keeping its own 8-byte copy. The base is built empty
 * through OCDummy; a constructor then allocates native memory, copies the handle value into it and
 * applies AddReference. GetHandle returns that copy. If construction fails, the allocation and the
 * base are released before the exception propagates.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
public  class OCUnits_Dimensions : OCMMgt_TShared
{
 public unsafe OCUnits_Dimensions(
	void* handle
 ) : base((OCDummy)null)
{
try
{
// Allocates 8 bytes, the size of one handle. If handle holds the value P, the copy also holds P,
// so both refer to the same native object.
Handle_Units_Dimensions* copy = (Handle_Units_Dimensions*) NativeModule.OperatorNew(8ul);
Handle_Units_Dimensions* result;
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
// When the allocation yields null, the wrapper keeps a null NativeHandle instead of throwing.
result = (Handle_Units_Dimensions*) null;
}
}
catch
{
// Frees the fresh allocation through OperatorDelete before rethrowing.
NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&NativeModule.OperatorDelete), (void*)copy);
throw;
}
this.NativeHandle = (void*)result;
this._isOwner = true;
}
catch
{
// Disposes the partly built object through the base class, then rethrows.
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_Dimensions(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 ) : base((OCDummy)null)
{
try
{
Handle_Units_Dimensions* copy = (Handle_Units_Dimensions*) NativeModule.OperatorNew(8ul);
Handle_Units_Dimensions* result;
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
result = (Handle_Units_Dimensions*) null;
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
public unsafe OCUnits_Dimensions(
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
public unsafe Handle_Units_Dimensions* GetHandle()
{

// Returns the address of this wrapper's own copy, not the pointer that was given to the
// constructor.
Handle_Units_Dimensions* returnValue = (Handle_Units_Dimensions*) NativeHandle;
return   returnValue;
}
}
}
