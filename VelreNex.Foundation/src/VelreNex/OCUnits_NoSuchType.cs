/*
 * Wraps a native Handle_Units_NoSuchType, deriving from OCStandard_NoSuchObject. The base is
 * constructed empty through OCDummy, and the 8-byte handle value is copied into newly allocated
 * native memory with AddReference applied, so GetHandle returns that copy. On failure, the copy is
 * freed and the base is disposed before rethrowing.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
public  class OCUnits_NoSuchType : OCStandard_NoSuchObject
{
 public unsafe OCUnits_NoSuchType(
	void* handle
 ) : base((OCDummy)null)
{
try
{
// The copy is 8 bytes, one handle; for an input holding P, the new handle also holds P.
Handle_Units_NoSuchType* copy = (Handle_Units_NoSuchType*) NativeModule.OperatorNew(8ul);
Handle_Units_NoSuchType* result;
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
// A null allocation leaves NativeHandle null; no exception is raised for it.
result = (Handle_Units_NoSuchType*) null;
}
}
catch
{
// Releases the new allocation through OperatorDelete when AddReference throws.
NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&NativeModule.OperatorDelete), (void*)copy);
throw;
}
this.NativeHandle = (void*)result;
this._isOwner = true;
}
catch
{
// Disposes base state before rethrowing, so a failed constructor does not keep it.
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_NoSuchType(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 ) : base((OCDummy)null)
{
try
{
Handle_Units_NoSuchType* copy = (Handle_Units_NoSuchType*) NativeModule.OperatorNew(8ul);
Handle_Units_NoSuchType* result;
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
result = (Handle_Units_NoSuchType*) null;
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
public unsafe OCUnits_NoSuchType(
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
public unsafe Handle_Units_NoSuchType* GetHandle()
{

// Points at this wrapper's private copy, not at the caller's handle.
Handle_Units_NoSuchType* returnValue = (Handle_Units_NoSuchType*) NativeHandle;
return   returnValue;
}
}
}
