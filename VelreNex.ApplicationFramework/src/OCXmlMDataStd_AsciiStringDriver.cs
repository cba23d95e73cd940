/*
 * Wraps a reference-counted native driver handle on the XmlMDF driver base. Pointer constructors
 * copy the handle word at handle into a new 8-byte block, increment the native count and keep that
 * block in NativeHandle. The one-argument form always claims ownership. GetHandle returns the
 * block, not the original handle pointer.
 */
namespace VelreNex
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using static Module1;


public class OCXmlMDataStd_AsciiStringDriver: OCXmlMDF_ADriver
{
public unsafe OCXmlMDataStd_AsciiStringDriver(void* handle) :
base(default(OCDummy))
{
try
{
// handle is dereferenced only once this block exists, so a failed allocation leaves NativeHandle
// null without reading handle.
var tmp = ((Handle_XmlMDataStd_AsciiStringDriver*)malloc(8));
try
{
if (tmp != null)
{
*(IntPtr*)tmp = *(IntPtr*)handle;
Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)tmp);
NativeHandle = (void*)tmp;
}
else
{
NativeHandle = default(void*);
}
}
catch
{
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlMDataStd_AsciiStringDriver, tmp);
throw;
}
_isOwner = true;
}
catch
{
{
base.Dispose(true);
throw;
}
}
}


public unsafe OCXmlMDataStd_AsciiStringDriver(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) :
base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlMDataStd_AsciiStringDriver*)malloc(8));
try
{
if (tmp != null)
{
*(IntPtr*)tmp = *(IntPtr*)handle;
Handle_Standard_Transient_IncrementRefCounter((Handle_Standard_Transient*)tmp);
NativeHandle = (void*)tmp;
}
else
{
NativeHandle = default(void*);
}
}
catch
{
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlMDataStd_AsciiStringDriver, tmp);
throw;
}
_isOwner = isOwner;
}
catch
{
{
base.Dispose(true);
throw;
}
}
}


public unsafe OCXmlMDataStd_AsciiStringDriver(OCDummy dummy) :
base(dummy)
{
try
{
NativeHandle = default(void*);
}
catch
{
{
base.Dispose(true);
throw;
}
}
}

[EditorBrowsableAttribute(EditorBrowsableState.Never)]
public unsafe Handle_XmlMDataStd_AsciiStringDriver* GetHandle()
{
return (Handle_XmlMDataStd_AsciiStringDriver*)NativeHandle;
}
}
}
