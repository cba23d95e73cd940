/*
 * Wraps a reference-counted native sequence node through a copied handle rather than the caller's
 * pointer. Each pointer constructor reads the handle word at handle and stores it in a new 8-byte
 * native block. It then increments the shared count through that block before publishing it in
 * NativeHandle. The OCDummy constructor leaves NativeHandle null.
 */
namespace VelreNex
{
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using static Module1;


public class OCXmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef: OCTCollection_SeqNode
{
    public unsafe OCXmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef(void* handle) :
    base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef*)malloc(8));
try
{
if (tmp != null)
{
*(IntPtr*)tmp = *(IntPtr*)handle;
// The increment goes through the new copy, which refers to the same native object as handle, so
// that object gains one more holder.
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef, tmp);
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


public unsafe OCXmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) :
base(default(OCDummy))
{
try
{
var tmp = ((Handle_XmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef*)malloc(8));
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
__CxxCallUnwindDelDtor((delegate*<void*, void>)&delete_Handle_XmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef, tmp);
throw;
}
// _isOwner is written only after the handle is set up; if setup throws, the outer catch disposes
// the base part first and rethrows.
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


public unsafe OCXmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef(OCDummy dummy) :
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
public unsafe Handle_XmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef* GetHandle()
{
return (Handle_XmlLDrivers_SequenceNodeOfSequenceOfNamespaceDef*)NativeHandle;
}
}
}
