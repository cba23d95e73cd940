/*
 * Wraps a native map iterator pointer in a managed object derived from
 * OCTCollection_BasicMapIterator. Unlike the handle wrappers that follow, these constructors keep
 * the given pointer as it is, with no copy and no AddRef, and GetHandle casts it back to
 * TPrsStd_DataMapIteratorOfDataMapOfGUIDDriver*.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
public unsafe class OCTPrsStd_DataMapIteratorOfDataMapOfGUIDDriver: OCTCollection_BasicMapIterator {

#region internal Constuctors

public unsafe OCTPrsStd_DataMapIteratorOfDataMapOfGUIDDriver(void* handle) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
// The pointer is stored verbatim, so the native iterator must stay valid for as long as this
// wrapper uses it; the one-argument form always marks the wrapper as owner.
NativeHandle = handle;
_isOwner = true;
disposableCtorSucceeded = true;
}
finally
{
if (!disposableCtorSucceeded)
{
base.Dispose(true);
 
}
}
}

public unsafe OCTPrsStd_DataMapIteratorOfDataMapOfGUIDDriver(void* handle, bool isOwner) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
NativeHandle = handle;
_isOwner = isOwner;
disposableCtorSucceeded = true;
}
finally
{
if (!disposableCtorSucceeded)
{
base.Dispose(true);
 
}
}
}

public unsafe OCTPrsStd_DataMapIteratorOfDataMapOfGUIDDriver(OCDummy dummy) : base(dummy)
{
bool disposableCtorSucceeded = false;
try
{
NativeHandle = IntPtr.Zero.ToPointer();
disposableCtorSucceeded = true;
}
finally
{
if (!disposableCtorSucceeded)
{
base.Dispose(true);
 
}
}
}
#endregion
#region internal Methods
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe TPrsStd_DataMapIteratorOfDataMapOfGUIDDriver* GetHandle()
{
var @ret_val = (TPrsStd_DataMapIteratorOfDataMapOfGUIDDriver*)NativeHandle;
return @ret_val;
}
#endregion
}
}
