/*
 * Wraps a reference-counted native document-storage-driver handle and is the base of
 * OCXmlDrivers_DocumentStorageDriver. That subclass's constructors enter through the OCDummy
 * constructor here, so NativeHandle starts null and is then replaced. Each pointer constructor
 * copies the handle word at handle into a new 8-byte block, increments the native count through it
 * and keeps the block in NativeHandle.
 */
namespace VelreNex
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using static Module1;


public class OCXmlLDrivers_DocumentStorageDriver: OCPCDM_StorageDriver
{
public unsafe OCXmlLDrivers_DocumentStorageDriver(void* handle) :
base(default(OCDummy))
{
try
{
// If malloc returns null, NativeHandle stays null and no reference is taken, so GetHandle later
// returns null.
var tmp = ((Handle_XmlLDrivers_DocumentStorageDriver*)malloc(8));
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlLDrivers_DocumentStorageDriver, tmp);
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


public unsafe OCXmlLDrivers_DocumentStorageDriver(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) :
base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlLDrivers_DocumentStorageDriver*)malloc(8));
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlLDrivers_DocumentStorageDriver, tmp);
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


public unsafe OCXmlLDrivers_DocumentStorageDriver(OCDummy dummy) :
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
public unsafe Handle_XmlLDrivers_DocumentStorageDriver* GetHandle()
{
return (Handle_XmlLDrivers_DocumentStorageDriver*)NativeHandle;
}
}
}
