/*
 * Keeps a native pointer and releases it through the dispose pattern. Its pointer constructors
 * store handle unchanged, with no copy or reference count, and the one-argument form marks the
 * instance as owner. The OCDummy form leaves NativeHandle null. Dispose() runs Dispose(true),
 * which calls __OCCleanUp__ for either flag value, then suppresses finalization.
 */
namespace VelreNex
{
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using static Module1;


/// <remarks>
/// External class XmlMDataStd from package XmlMDataStd
/// </remarks>
public partial class OCXmlMDataStd: IDisposable
{
[EditorBrowsableAttribute(EditorBrowsableState.Never)]
public unsafe void* NativeHandle;
protected bool _isOwner;
public unsafe OCXmlMDataStd(void* handle)
{
NativeHandle = handle;
_isOwner = true;
}


public unsafe OCXmlMDataStd(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
{
NativeHandle = handle;
_isOwner = isOwner;
}


public unsafe OCXmlMDataStd(OCDummy dummy)
{
NativeHandle = default(void*);
}

[EditorBrowsableAttribute(EditorBrowsableState.Never)]
public unsafe XmlMDataStd* GetHandle()
{
return (XmlMDataStd*)NativeHandle;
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
