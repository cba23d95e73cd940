/*
 * Wraps a native Handle_Units_NoSuchUnit, with OCStandard_NoSuchObject as the base. The
 * constructors bypass the base's own setup through OCDummy, duplicate the 8-byte handle value into
 * fresh native memory, apply AddReference and store the result. Any exception frees the copy and
 * disposes the base before it propagates.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
public  class OCUnits_NoSuchUnit : OCStandard_NoSuchObject
{
 public unsafe OCUnits_NoSuchUnit(
	void* handle
 ) : base((OCDummy)null)
{
try
{
// Copies the value behind handle, so the caller's handle memory can go away without affecting this
// one.
Handle_Units_NoSuchUnit* copy = (Handle_Units_NoSuchUnit*) NativeModule.OperatorNew(8ul);
Handle_Units_NoSuchUnit* result;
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
// If OperatorNew returns null, the wrapper simply holds a null handle.
result = (Handle_Units_NoSuchUnit*) null;
}
}
catch
{
// Undoes the allocation if AddReference fails partway.
NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&NativeModule.OperatorDelete), (void*)copy);
throw;
}
this.NativeHandle = (void*)result;
this._isOwner = true;
}
catch
{
// Base disposal runs first, then the exception continues to the caller.
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_NoSuchUnit(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 ) : base((OCDummy)null)
{
try
{
// Same steps as the one-argument constructor, but the caller decides ownership.
Handle_Units_NoSuchUnit* copy = (Handle_Units_NoSuchUnit*) NativeModule.OperatorNew(8ul);
Handle_Units_NoSuchUnit* result;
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
result = (Handle_Units_NoSuchUnit*) null;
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
public unsafe OCUnits_NoSuchUnit(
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
public unsafe Handle_Units_NoSuchUnit* GetHandle()
{

Handle_Units_NoSuchUnit* returnValue = (Handle_Units_NoSuchUnit*) NativeHandle;
return   returnValue;
}
}
}
