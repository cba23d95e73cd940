/*
 * Wraps a native Handle_Units_TokensSequence in a handle copy owned by this wrapper. Construction
 * goes through the OCDummy base constructor, then allocates 8 bytes of native memory, copies the
 * handle's value into it, applies AddReference and stores the copy. When something throws, the
 * copy is deleted and the base disposed before the exception continues.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
public  class OCUnits_TokensSequence : OCMMgt_TShared
{
 public unsafe OCUnits_TokensSequence(
	void* handle
 ) : base((OCDummy)null)
{
try
{
// Copies the value at handle rather than keeping handle itself, so later changes to the caller's
// handle do not affect this wrapper.
Handle_Units_TokensSequence* copy = (Handle_Units_TokensSequence*) NativeModule.OperatorNew(8ul);
Handle_Units_TokensSequence* result;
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
// A null allocation yields a wrapper with a null handle.
result = (Handle_Units_TokensSequence*) null;
}
}
catch
{
// Frees the fresh allocation through OperatorDelete when the reference step throws.
NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&NativeModule.OperatorDelete), (void*)copy);
throw;
}
this.NativeHandle = (void*)result;
this._isOwner = true;
}
catch
{
// Disposes through the base, then rethrows.
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_TokensSequence(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 ) : base((OCDummy)null)
{
try
{
Handle_Units_TokensSequence* copy = (Handle_Units_TokensSequence*) NativeModule.OperatorNew(8ul);
Handle_Units_TokensSequence* result;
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
result = (Handle_Units_TokensSequence*) null;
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
public unsafe OCUnits_TokensSequence(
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
public unsafe Handle_Units_TokensSequence* GetHandle()
{

// The pointer returned is the wrapper's own copy, allocated in the constructor.
Handle_Units_TokensSequence* returnValue = (Handle_Units_TokensSequence*) NativeHandle;
return   returnValue;
}
}
}
