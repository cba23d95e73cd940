/*
 * Wraps a native Handle_Units_Lexicon in a private heap copy. The OCDummy base constructor leaves
 * the base empty; the handle's 8 bytes are then copied into new native memory, AddReference is
 * applied, and the copy becomes NativeHandle. Any failure releases the allocation and disposes the
 * base before rethrowing.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
public  class OCUnits_Lexicon : OCMMgt_TShared
{
 public unsafe OCUnits_Lexicon(
	void* handle
 ) : base((OCDummy)null)
{
try
{
// Copies the pointer-sized handle value rather than storing the handle address, so this wrapper's
// handle lives independently of the caller's.
Handle_Units_Lexicon* copy = (Handle_Units_Lexicon*) NativeModule.OperatorNew(8ul);
Handle_Units_Lexicon* result;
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
// A failed allocation leaves the wrapper with a null handle instead of an exception.
result = (Handle_Units_Lexicon*) null;
}
}
catch
{
// Deletes the copy if AddReference throws, so the allocation is not leaked.
NativeModule.___CxxCallUnwindDelDtor((delegate*<void*, void>) (&NativeModule.OperatorDelete), (void*)copy);
throw;
}
this.NativeHandle = (void*)result;
this._isOwner = true;
}
catch
{
// Runs base disposal on the half-built object before passing the exception on.
base.Dispose(true);
throw;
}
return;
}
public unsafe OCUnits_Lexicon(
	void* handle,
	[MarshalAs(UnmanagedType.U1)] bool isOwner
 ) : base((OCDummy)null)
{
// Follows the same copy sequence as the one-argument constructor; only the ownership flag differs.
try
{
Handle_Units_Lexicon* copy = (Handle_Units_Lexicon*) NativeModule.OperatorNew(8ul);
Handle_Units_Lexicon* result;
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
result = (Handle_Units_Lexicon*) null;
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
public unsafe OCUnits_Lexicon(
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
public unsafe Handle_Units_Lexicon* GetHandle()
{

Handle_Units_Lexicon* returnValue = (Handle_Units_Lexicon*) NativeHandle;
return   returnValue;
}
}
}
