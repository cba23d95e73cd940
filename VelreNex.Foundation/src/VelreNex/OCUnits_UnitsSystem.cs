/*
 * Wraps a native Handle_Units_UnitsSystem by duplicating it. The OCDummy base constructor leaves
 * the base empty; the 8-byte handle value is copied into new native memory, AddReference is
 * applied, and GetHandle later returns that copy. Failures delete the copy and dispose the base
 * before the exception propagates.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
public  class OCUnits_UnitsSystem : OCMMgt_TShared
{
 public unsafe OCUnits_UnitsSystem(
	void* handle
 ) : base((OCDummy)null)
{
try
{
// Copies the handle's value into 8 new bytes; for example, source P gives a copy holding P.
Handle_Units_UnitsSystem* copy = (Handle_Units_UnitsSystem*) NativeModule.OperatorNew(8ul);
Handle_Units_UnitsSystem* result;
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
// A null allocation leaves the wrapper holding a null handle.
result = (Handle_Units_UnitsSystem*) null;
}
}
catch
{
// Releases the allocation through OperatorDelete if AddReference throws.
NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&NativeModule.OperatorDelete), (void*)copy);
throw;
}
this.NativeHandle = (void*)result;
this._isOwner = true;
}
catch
{
// Disposes the partly constructed object through the base, then rethrows.
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_UnitsSystem(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 ) : base((OCDummy)null)
{
try
{
Handle_Units_UnitsSystem* copy = (Handle_Units_UnitsSystem*) NativeModule.OperatorNew(8ul);
Handle_Units_UnitsSystem* result;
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
result = (Handle_Units_UnitsSystem*) null;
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
public unsafe OCUnits_UnitsSystem(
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
public unsafe Handle_Units_UnitsSystem* GetHandle()
{

Handle_Units_UnitsSystem* returnValue = (Handle_Units_UnitsSystem*) NativeHandle;
return   returnValue;
}
}
}
