using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VelreNex;
namespace VelreNex{
public unsafe partial class OCBOPTools : IDisposable{
/// <summary>
/// Wraps native tools as a root class with its own finalizer. Ownership decides whether cleanup
/// releases the pointer.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]public void* NativeHandle;
protected bool _isOwner;
/// <summary>
/// constructor used internally to create .Net object from pointer
/// </summary>
/// <param name='handle'>internal pointer (memory address) of native object</param>
public OCBOPTools(void* handle)
{
NativeHandle =handle;
_isOwner= true;
}
/// <summary>
///constructor used internally to create .Net object from pointer
/// </summary>
/// <param name='isOwner'>object will release native resources on destruction</param>
/// <param name='handle'>internal pointer (memory address) of native object</param>
public OCBOPTools(void* handle ,[MarshalAs(UnmanagedType.U1)] bool isOwner)
{
NativeHandle =handle;
_isOwner= isOwner;
}
/// <summary>
///DUMMY constructor without native allocation
/// </summary>
public OCBOPTools(OCDummy dummy)
{
// The dummy constructor leaves _isOwner false and the handle null.
NativeHandle = null ;
}

[EditorBrowsable(EditorBrowsableState.Never)]public BOPTools*  GetHandle()
{
BOPTools* ret =(BOPTools*)NativeHandle;
return ret;}
~OCBOPTools()
{
Dispose(false);
}
/// <summary>
/// Both branches call the same cleanup, so finalization and explicit disposal release native memory
/// identically.
/// </summary>
[System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions()]protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
{
// if disposing then dispose resources
if (disposing) {
__OCCleanUp__();
}
else 
{
        __OCCleanUp__();
}
}
public void Dispose()
{
Dispose(true);
// Suppressing finalization after an explicit dispose stops cleanup from running twice.
GC.SuppressFinalize(this);
}
}
}
