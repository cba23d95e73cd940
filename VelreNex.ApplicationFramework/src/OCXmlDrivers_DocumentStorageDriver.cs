/*
 * Wraps a native storage-driver handle that is shared by reference count. Both pointer
 * constructors read the handle word at handle and copy it into a new 8-byte native block. They
 * then raise the native reference count through that copy and store the block in NativeHandle, so
 * the wrapper holds its own counted reference. Ownership is recorded only after that succeeds, and
 * the OCDummy constructor leaves NativeHandle null.
 */
namespace VelreNex
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using static Module1;


public class OCXmlDrivers_DocumentStorageDriver: OCXmlLDrivers_DocumentStorageDriver
{
public unsafe OCXmlDrivers_DocumentStorageDriver(void* handle) :
base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlDrivers_DocumentStorageDriver*)malloc(8));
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
// A failure while copying or counting frees the block with the matching delete routine; the outer
// catch then disposes the base part and rethrows.
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlDrivers_DocumentStorageDriver, tmp);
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


public unsafe OCXmlDrivers_DocumentStorageDriver(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) :
base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlDrivers_DocumentStorageDriver*)malloc(8));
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlDrivers_DocumentStorageDriver, tmp);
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


public unsafe OCXmlDrivers_DocumentStorageDriver(OCDummy dummy) :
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
public unsafe Handle_XmlDrivers_DocumentStorageDriver* GetHandle()
{
return (Handle_XmlDrivers_DocumentStorageDriver*)NativeHandle;
}
}
}
