/*
 * Wraps a native named-shape driver handle in a class derived from OCTPrsStd_Driver. Each pointer
 * constructor copies the handle value into a fresh 8-byte block from AllocationHelper, calls
 * AddRef on it and stores the block as NativeHandle, and the OCDummy constructor stores null
 * instead. GetHandle returns NativeHandle cast to Handle_TPrsStd_NamedShapeDriver* without
 * checking it.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
namespace VelreNex
{
public unsafe class OCTPrsStd_NamedShapeDriver: OCTPrsStd_Driver {

#region  Domain Constuctors
public unsafe OCTPrsStd_NamedShapeDriver(void* handle) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
// AllocMemory(8) gives room for one handle value, which is filled from *handle rather than keeping
// handle itself.
var native_handle = (Handle_TPrsStd_NamedShapeDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_NamedShapeDriver* native_result;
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
AllocationHelper.Free((Handle_TPrsStd_NamedShapeDriver*) native_handle);
}
}
NativeHandle = native_result;
_isOwner = true;
disposableCtorSucceeded = true;
// Returning inside the try still triggers the finally, which skips base.Dispose(true) because the
// success flag is set.
return;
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
#region  Domain Constuctors
public unsafe OCTPrsStd_NamedShapeDriver(void* handle, bool isOwner) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_TPrsStd_NamedShapeDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_NamedShapeDriver* native_result;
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
// The block is released here only when an exception interrupted the copy or AddRef.
if (!native_successful) {
AllocationHelper.Free((Handle_TPrsStd_NamedShapeDriver*) native_handle);
}
}
NativeHandle = native_result;
_isOwner = isOwner;
disposableCtorSucceeded = true;
return;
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
#region  Domain Constuctors
public unsafe OCTPrsStd_NamedShapeDriver(OCDummy dummy) : base(dummy)
{
bool disposableCtorSucceeded = false;
try
{
// The null pointer means GetHandle returns null and no reference was added.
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
#region  Domain Methods

#region Internal Methods
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_TPrsStd_NamedShapeDriver* GetHandle()
{
var @ret_val = (Handle_TPrsStd_NamedShapeDriver*)NativeHandle;
return @ret_val;
}
#endregion

#endregion
}
}
