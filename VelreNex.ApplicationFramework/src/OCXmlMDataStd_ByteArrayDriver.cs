/*
 * Wraps a reference-counted native byte-array driver handle on the XmlMDF driver base. Pointer
 * constructors allocate an 8-byte block, copy the handle word at handle into it, increment the
 * count and keep the block in NativeHandle. Errors free the block and dispose the base part before
 * rethrowing.
 */
namespace VelreNex
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using static Module1;


public class OCXmlMDataStd_ByteArrayDriver: OCXmlMDF_ADriver
{
public unsafe OCXmlMDataStd_ByteArrayDriver(void* handle) :
base(default(OCDummy))
{
try
{
// A null result from malloc skips both the copy and the increment and leaves NativeHandle null.
var tmp = ((Handle_XmlMDataStd_ByteArrayDriver*)malloc(8));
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlMDataStd_ByteArrayDriver, tmp);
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


public unsafe OCXmlMDataStd_ByteArrayDriver(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) :
base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlMDataStd_ByteArrayDriver*)malloc(8));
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlMDataStd_ByteArrayDriver, tmp);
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


/// <summary>
/// Builds an empty wrapper: the marker goes to the base and NativeHandle is null, with no native
/// block allocated.
/// </summary>
public unsafe OCXmlMDataStd_ByteArrayDriver(OCDummy dummy) :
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
public unsafe Handle_XmlMDataStd_ByteArrayDriver* GetHandle()
{
return (Handle_XmlMDataStd_ByteArrayDriver*)NativeHandle;
}
}
}
