/*
 * Keeps a native pointer and releases it through the dispose pattern. Unlike the handle-based
 * wrappers, its pointer constructors store handle as given, with no copy and no reference-count
 * change. The one-argument form marks the instance as owner, and the OCDummy form leaves
 * NativeHandle null and _isOwner false. Dispose() runs Dispose(true), which calls __OCCleanUp__
 * for either flag value, then suppresses finalization.
 */
namespace VelreNex
{
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using static Module1;


/// <remarks>
/// External class XmlLDrivers from package XmlLDrivers
/// </remarks>
public partial class OCXmlLDrivers: IDisposable
{
[EditorBrowsableAttribute(EditorBrowsableState.Never)]
public unsafe void* NativeHandle;
protected bool _isOwner;
public unsafe OCXmlLDrivers(void* handle)
{
NativeHandle = handle;
_isOwner = true;
}


public unsafe OCXmlLDrivers(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
{
NativeHandle = handle;
_isOwner = isOwner;
}


public unsafe OCXmlLDrivers(OCDummy dummy)
{
NativeHandle = default(void*);
}

[EditorBrowsableAttribute(EditorBrowsableState.Never)]
public unsafe XmlLDrivers* GetHandle()
{
return (XmlLDrivers*)NativeHandle;
}

    [HandleProcessCorruptedStateExceptions]
protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool A_0)
{
if(A_0)
{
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
GC.SuppressFinalize(this);
}
}
}
