/*
 * Wraps a native boolean-list driver handle that is shared by reference count. Each pointer
 * constructor copies the handle word at handle into a new 8-byte block, increments the native
 * count through that block and stores it in NativeHandle. A failure frees the block and disposes
 * the base part. The OCDummy constructor only clears NativeHandle.
 */
namespace VelreNex
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using static Module1;


public class OCXmlMDataStd_BooleanListDriver: OCXmlMDF_ADriver
{
    public unsafe OCXmlMDataStd_BooleanListDriver(void* handle) :
    base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlMDataStd_BooleanListDriver*)malloc(8));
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlMDataStd_BooleanListDriver, tmp);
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


public unsafe OCXmlMDataStd_BooleanListDriver(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) :
base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlMDataStd_BooleanListDriver*)malloc(8));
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlMDataStd_BooleanListDriver, tmp);
throw;
}
// isOwner is stored as given, while the reference taken above is held whatever its value.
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


public unsafe OCXmlMDataStd_BooleanListDriver(OCDummy dummy) :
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
public unsafe Handle_XmlMDataStd_BooleanListDriver* GetHandle()
{
return (Handle_XmlMDataStd_BooleanListDriver*)NativeHandle;
}
}
}
