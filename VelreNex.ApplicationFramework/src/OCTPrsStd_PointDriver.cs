/*
 * Wraps a native point driver handle in a class derived from OCTPrsStd_Driver. Each pointer
 * constructor copies the handle value behind the argument into a new 8-byte block, registers a
 * reference on it through AllocationHelper and keeps that block as NativeHandle, and the OCDummy
 * constructor sets NativeHandle to null. GetHandle returns the block typed as
 * Handle_TPrsStd_PointDriver*.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
namespace VelreNex
{
public unsafe class OCTPrsStd_PointDriver: OCTPrsStd_Driver {

#region  Domain Constuctors
public unsafe OCTPrsStd_PointDriver(void* handle) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_TPrsStd_PointDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_PointDriver* native_result;
try {
// handle is read only when allocation succeeded, yet handle itself is not checked and must point
// to an 8-byte handle value.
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
AllocationHelper.Free((Handle_TPrsStd_PointDriver*) native_handle);
}
}
NativeHandle = native_result;
_isOwner = true;
disposableCtorSucceeded = true;
// Leaving through return still runs the finally, which skips disposal since the success flag is
// already true.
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
public unsafe OCTPrsStd_PointDriver(void* handle, bool isOwner) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_TPrsStd_PointDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_PointDriver* native_result;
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
// native_successful stays false only if the copy or AddRef threw, and in that case the block is
// freed.
if (!native_successful) {
AllocationHelper.Free((Handle_TPrsStd_PointDriver*) native_handle);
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
public unsafe OCTPrsStd_PointDriver(OCDummy dummy) : base(dummy)
{
bool disposableCtorSucceeded = false;
try
{
// Nothing is allocated or referenced here; GetHandle on this instance returns null.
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
public unsafe Handle_TPrsStd_PointDriver* GetHandle()
{
var @ret_val = (Handle_TPrsStd_PointDriver*)NativeHandle;
return @ret_val;
}
#endregion

#endregion
}
}
