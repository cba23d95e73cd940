/*
 * Wraps a native map node reached through a handle, deriving from OCTCollection_MapNode. Each
 * pointer constructor copies the handle value into a new 8-byte block from AllocationHelper, calls
 * AddRef on that block and keeps the block as NativeHandle, which GetHandle returns typed as a
 * handle pointer. The OCDummy constructor leaves NativeHandle null, so GetHandle then returns
 * null.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
public unsafe class OCTPrsStd_DataMapNodeOfDataMapOfGUIDDriver: OCTCollection_MapNode {

#region internal Constuctors

public unsafe OCTPrsStd_DataMapNodeOfDataMapOfGUIDDriver(void* handle) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
// The passed pointer itself is not kept; only the 8-byte value it points to is copied below, so
// handle must point to at least 8 readable bytes.
var native_handle = (Handle_TPrsStd_DataMapNodeOfDataMapOfGUIDDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_DataMapNodeOfDataMapOfGUIDDriver* native_result;
try {
if (native_handle != null) {
*(long*)native_handle = *(long*)handle;
AllocationHelper.AddRef((Handle_Standard_Transient*)native_handle);
native_result = native_handle;                              
} else {
native_result = null;
}
native_successful = true;
} finally {
// If the copy or AddRef throws, native_successful is still false and the block is freed here; the
// exception then leaves the outer try as well, so base.Dispose(true) also runs.
if (!native_successful) {
AllocationHelper.Free((Handle_TPrsStd_DataMapNodeOfDataMapOfGUIDDriver*) native_handle);
}
}
NativeHandle = native_result;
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

public unsafe OCTPrsStd_DataMapNodeOfDataMapOfGUIDDriver(void* handle, bool isOwner) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_TPrsStd_DataMapNodeOfDataMapOfGUIDDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_DataMapNodeOfDataMapOfGUIDDriver* native_result;
try {
if (native_handle != null) {
*(long*)native_handle = *(long*)handle;
AllocationHelper.AddRef((Handle_Standard_Transient*)native_handle);
native_result = native_handle;                              
} else {
native_result = null;
}
native_successful = true;
} finally {
if (!native_successful) {
AllocationHelper.Free((Handle_TPrsStd_DataMapNodeOfDataMapOfGUIDDriver*) native_handle);
}
}
NativeHandle = native_result;
// isOwner is stored unchanged; apart from this the steps match the one-argument constructor, which
// sets true.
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

public unsafe OCTPrsStd_DataMapNodeOfDataMapOfGUIDDriver(OCDummy dummy) : base(dummy)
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
public unsafe Handle_TPrsStd_DataMapNodeOfDataMapOfGUIDDriver* GetHandle()
{
var @ret_val = (Handle_TPrsStd_DataMapNodeOfDataMapOfGUIDDriver*)NativeHandle;
return @ret_val;
}
#endregion
}
}
