/*
 * Holds a raw XmlDrivers pointer and releases it through __OCCleanUp__ when disposed. Unlike the
 * handle wrappers, its constructors store the pointer directly, with no copy and no reference
 * added.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
public unsafe partial class OCXmlDrivers: IDisposable
{
#region internal Constuctors

public unsafe OCXmlDrivers(void* handle)
{
NativeHandle = handle;
_isOwner = true;
}

public unsafe OCXmlDrivers(void* handle, bool isOwner)
{
NativeHandle = handle;
_isOwner = isOwner;
}

public unsafe OCXmlDrivers(OCDummy dummy)
{
NativeHandle = IntPtr.Zero.ToPointer();
}
#endregion
#region internal Methods
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe XmlDrivers* GetHandle()
{
var @ret_val = (XmlDrivers*)NativeHandle;
return @ret_val;
}
#endregion
#region private Destuctors

private void __OCDispose__()
{
__OCCleanUp__();
}

private void __OCFinalize__()
{
__OCCleanUp__();
}
#endregion
#region internal Members

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe void* NativeHandle;
/// <summary>
/// The one-argument pointer constructor sets this to true; the OCDummy constructor leaves it false.
/// </summary>
protected bool _isOwner;
#endregion
#region IDisposable Members from base



#region internal Destuctor

[HandleProcessCorruptedStateExceptions]
protected virtual void Dispose(bool disposing)
{
// Both branches call __OCCleanUp__, so the disposing and finalizing paths release the native
// object the same way.
if (disposing)
__OCCleanUp__();
else
{
__OCCleanUp__();
}
}

#endregion
/// <summary>
/// GC.SuppressFinalize after cleanup stops the runtime from calling a finalizer for this object
/// later.
/// </summary>
public void Dispose()
{
Dispose(true);
 
GC.SuppressFinalize(this);
}
#endregion
}
}
