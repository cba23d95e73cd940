/*
 * Wraps a native geometry driver handle in a class derived from OCTPrsStd_Driver. The two pointer
 * constructors read the handle value behind the given pointer into a new 8-byte block, add a
 * reference through AllocationHelper and store the block in NativeHandle, while the OCDummy
 * constructor stores null. GetHandle hands NativeHandle back typed as
 * Handle_TPrsStd_GeometryDriver*.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
namespace VelreNex
{
public unsafe class OCTPrsStd_GeometryDriver: OCTPrsStd_Driver {

#region  Domain Constuctors
public unsafe OCTPrsStd_GeometryDriver(void* handle) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_TPrsStd_GeometryDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_GeometryDriver* native_result;
try {
// Only the allocated block is null-checked; handle is read without a check, so it must point to a
// readable 8-byte handle value.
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
AllocationHelper.Free((Handle_TPrsStd_GeometryDriver*) native_handle);
}
}
NativeHandle = native_result;
_isOwner = true;
disposableCtorSucceeded = true;
// The early return still runs the finally below, but disposableCtorSucceeded is already true, so
// nothing is disposed.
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
public unsafe OCTPrsStd_GeometryDriver(void* handle, bool isOwner) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_TPrsStd_GeometryDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_GeometryDriver* native_result;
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
// The block is freed only if the copy or AddRef threw before native_successful was set.
if (!native_successful) {
AllocationHelper.Free((Handle_TPrsStd_GeometryDriver*) native_handle);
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
public unsafe OCTPrsStd_GeometryDriver(OCDummy dummy) : base(dummy)
{
bool disposableCtorSucceeded = false;
try
{
// No native object is attached, and _isOwner is left untouched by this constructor.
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
public unsafe Handle_TPrsStd_GeometryDriver* GetHandle()
{
var @ret_val = (Handle_TPrsStd_GeometryDriver*)NativeHandle;
return @ret_val;
}
#endregion

#endregion
}
}
