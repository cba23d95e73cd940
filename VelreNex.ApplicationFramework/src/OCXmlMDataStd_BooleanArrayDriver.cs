/*
 * Wraps a native boolean-array driver handle, shared by reference count, on the XmlMDF driver
 * base. Constructing from a pointer copies its handle word into a new 8-byte block, increments the
 * count and stores the block in NativeHandle, after which ownership is recorded. The OCDummy
 * constructor passes the marker to the base and leaves NativeHandle null.
 */
namespace VelreNex
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using static Module1;


public class OCXmlMDataStd_BooleanArrayDriver: OCXmlMDF_ADriver
{
public unsafe OCXmlMDataStd_BooleanArrayDriver(void* handle) :
base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlMDataStd_BooleanArrayDriver*)malloc(8));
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
// On an exception from the copy or the increment, __CxxCallUnwindDelDtor runs the type's delete
// routine on the block. The exception then continues to the outer catch, which calls
// base.Dispose(true) before rethrowing.
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlMDataStd_BooleanArrayDriver, tmp);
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


public unsafe OCXmlMDataStd_BooleanArrayDriver(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) :
base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlMDataStd_BooleanArrayDriver*)malloc(8));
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlMDataStd_BooleanArrayDriver, tmp);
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


public unsafe OCXmlMDataStd_BooleanArrayDriver(OCDummy dummy) :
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
public unsafe Handle_XmlMDataStd_BooleanArrayDriver* GetHandle()
{
return (Handle_XmlMDataStd_BooleanArrayDriver*)NativeHandle;
}
}
}
