/*
 * Wraps a native Handle_Units_Quantity in a private copy. The OCDummy base constructor leaves the
 * base empty; the handle's 8 bytes are then copied into new native memory, AddReference is
 * applied, and that copy becomes NativeHandle. Failure frees the copy and disposes the base before
 * rethrowing.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
public  class OCUnits_Quantity : OCMMgt_TShared
{
 public unsafe OCUnits_Quantity(
	void* handle
 ) : base((OCDummy)null)
{
try
{
// Allocates one 8-byte handle; if handle contains P, the copy will also contain P.
Handle_Units_Quantity* copy = (Handle_Units_Quantity*) NativeModule.OperatorNew(8ul);
Handle_Units_Quantity* result;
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
// Null from OperatorNew yields a null NativeHandle rather than an exception.
result = (Handle_Units_Quantity*) null;
}
}
catch
{
// Frees the copy through OperatorDelete so that a throwing AddReference does not leak it.
NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&NativeModule.OperatorDelete), (void*)copy);
throw;
}
this.NativeHandle = (void*)result;
this._isOwner = true;
}
catch
{
// Disposes the base, then rethrows.
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_Quantity(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 ) : base((OCDummy)null)
{
try
{
Handle_Units_Quantity* copy = (Handle_Units_Quantity*) NativeModule.OperatorNew(8ul);
Handle_Units_Quantity* result;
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
result = (Handle_Units_Quantity*) null;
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
public unsafe OCUnits_Quantity(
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
public unsafe Handle_Units_Quantity* GetHandle()
{

// GetHandle gives back the copied handle stored by the constructor.
Handle_Units_Quantity* returnValue = (Handle_Units_Quantity*) NativeHandle;
return   returnValue;
}
}
}
