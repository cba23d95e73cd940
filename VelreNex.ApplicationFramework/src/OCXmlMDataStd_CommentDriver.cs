/*
 * Wraps a native comment-driver handle that is shared by reference count. Each pointer constructor
 * copies the handle word at handle into a new 8-byte block, increments the native count through it
 * and stores the block in NativeHandle before recording ownership. If a step fails, the block is
 * freed and the base part disposed.
 */
namespace VelreNex
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using static Module1;


public class OCXmlMDataStd_CommentDriver: OCXmlMDF_ADriver
{
public unsafe OCXmlMDataStd_CommentDriver(void* handle) :
base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlMDataStd_CommentDriver*)malloc(8));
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlMDataStd_CommentDriver, tmp);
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


public unsafe OCXmlMDataStd_CommentDriver(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) :
base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlMDataStd_CommentDriver*)malloc(8));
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlMDataStd_CommentDriver, tmp);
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


public unsafe OCXmlMDataStd_CommentDriver(OCDummy dummy) :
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
public unsafe Handle_XmlMDataStd_CommentDriver* GetHandle()
{
// The result points at the copied handle block made in the constructor, or is null after the
// OCDummy constructor or a failed allocation.
return (Handle_XmlMDataStd_CommentDriver*)NativeHandle;
}
}
}
