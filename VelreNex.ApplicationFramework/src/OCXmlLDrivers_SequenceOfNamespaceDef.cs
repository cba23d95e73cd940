/*
 * Wraps a native namespace-definition sequence by keeping the given pointer directly in
 * NativeHandle, with no copied block and no reference count, unlike the node wrapper. The
 * one-argument constructor takes ownership and the two-argument one records isOwner. Any exception
 * during either disposes the base part before rethrowing.
 */
namespace VelreNex
{
using System.ComponentModel;
using System.Runtime.InteropServices;
using static Module1;


public class OCXmlLDrivers_SequenceOfNamespaceDef: OCTCollection_BaseSequence
{
public unsafe OCXmlLDrivers_SequenceOfNamespaceDef(void* handle) :
base(default(OCDummy))
{
try
{
NativeHandle = handle;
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


public unsafe OCXmlLDrivers_SequenceOfNamespaceDef(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner) :
base(default(OCDummy))
{
try
{
NativeHandle = handle;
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


public unsafe OCXmlLDrivers_SequenceOfNamespaceDef(OCDummy dummy) :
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
public unsafe XmlLDrivers_SequenceOfNamespaceDef* GetHandle()
{
return (XmlLDrivers_SequenceOfNamespaceDef*)NativeHandle;
}
}
}
