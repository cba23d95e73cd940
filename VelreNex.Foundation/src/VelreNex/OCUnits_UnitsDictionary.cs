/*
 * Wraps a native Handle_Units_UnitsDictionary through a private copy. The OCDummy base constructor
 * leaves the base empty; each constructor then copies the handle's 8-byte value into freshly
 * allocated native memory, applies AddReference and sets it as NativeHandle. On any exception, the
 * allocation is freed and the base disposed before rethrowing.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
public  class OCUnits_UnitsDictionary : OCMMgt_TShared
{
 public unsafe OCUnits_UnitsDictionary(
	void* handle
 ) : base((OCDummy)null)
{
try
{
// One handle is 8 bytes; if the source holds P, the copy holds P and refers to the same native
// object.
Handle_Units_UnitsDictionary* copy = (Handle_Units_UnitsDictionary*) NativeModule.OperatorNew(8ul);
Handle_Units_UnitsDictionary* result;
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
// If allocation returns null, NativeHandle ends up null and no exception is thrown.
result = (Handle_Units_UnitsDictionary*) null;
}
}
catch
{
// Frees the copy so that a failing AddReference does not leak it.
NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&NativeModule.OperatorDelete), (void*)copy);
throw;
}
this.NativeHandle = (void*)result;
this._isOwner = true;
}
catch
{
// Disposes base state before the exception leaves the constructor.
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_UnitsDictionary(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 ) : base((OCDummy)null)
{
try
{
// Identical copy logic; ownership comes from the isOwner argument.
Handle_Units_UnitsDictionary* copy = (Handle_Units_UnitsDictionary*) NativeModule.OperatorNew(8ul);
Handle_Units_UnitsDictionary* result;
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
result = (Handle_Units_UnitsDictionary*) null;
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
public unsafe OCUnits_UnitsDictionary(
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
public unsafe Handle_Units_UnitsDictionary* GetHandle()
{

Handle_Units_UnitsDictionary* returnValue = (Handle_Units_UnitsDictionary*) NativeHandle;
return   returnValue;
}
}
}
