using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VelreNex;
namespace VelreNex{
public unsafe partial class OCBOPAlgo_CheckResult : IDisposable{
/// <summary>
/// Wraps a native check result as a root class with its own finalizer. The handle is public so that
/// other wrappers can reach it.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]public void* NativeHandle;
protected bool _isOwner;
/// <summary>
/// constructor used internally to create .Net object from pointer
/// </summary>
/// <param name='handle'>internal pointer (memory address) of native object</param>
public OCBOPAlgo_CheckResult(void* handle)
{
NativeHandle =handle;
_isOwner= true;
}
/// <summary>
///constructor used internally to create .Net object from pointer
/// </summary>
/// <param name='isOwner'>object will release native resources on destruction</param>
/// <param name='handle'>internal pointer (memory address) of native object</param>
public OCBOPAlgo_CheckResult(void* handle ,[MarshalAs(UnmanagedType.U1)] bool isOwner)
{
NativeHandle =handle;
_isOwner= isOwner;
}
/// <summary>
///DUMMY constructor without native allocation
/// </summary>
public OCBOPAlgo_CheckResult(OCDummy dummy)
{
// The dummy constructor leaves _isOwner false, so this wrapper never owns a native object.
NativeHandle = null ;
}

[EditorBrowsable(EditorBrowsableState.Never)]public BOPAlgo_CheckResult*  GetHandle()
{
BOPAlgo_CheckResult* ret =(BOPAlgo_CheckResult*)NativeHandle;
return ret;}
~OCBOPAlgo_CheckResult()
{
Dispose(false);
}
/// <summary>
/// Both branches run the same cleanup, so finalization and explicit disposal release native memory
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
// After an explicit dispose, the finalizer is suppressed so that cleanup does not run a second
// time.
GC.SuppressFinalize(this);
}
}
}
