/*
 * Holds a raw native pointer for a namespace definition and frees it through IDisposable. The
 * pointer is stored exactly as passed, without copying or reference counting, and only the
 * two-argument constructor lets the caller decline ownership. Dispose() calls Dispose(true), whose
 * cleanup call runs whatever the flag, and then suppresses finalization.
 */
namespace VelreNex
{
using System;
using System.ComponentModel;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using static Module1;


public partial class OCXmlLDrivers_NamespaceDef: IDisposable
{
[EditorBrowsableAttribute(EditorBrowsableState.Never)]
public unsafe void* NativeHandle;
protected bool _isOwner;
public unsafe OCXmlLDrivers_NamespaceDef(void* handle)
{
NativeHandle = handle;
_isOwner = true;
}


public unsafe OCXmlLDrivers_NamespaceDef(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
{
NativeHandle = handle;
_isOwner = isOwner;
}


public unsafe OCXmlLDrivers_NamespaceDef(OCDummy dummy)
{
NativeHandle = default(void*);
}

[EditorBrowsableAttribute(EditorBrowsableState.Never)]
public unsafe XmlLDrivers_NamespaceDef* GetHandle()
{
return (XmlLDrivers_NamespaceDef*)NativeHandle;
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
