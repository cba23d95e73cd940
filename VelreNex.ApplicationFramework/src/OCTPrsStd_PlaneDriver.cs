/*
 * Wraps a native plane driver handle in a class derived from OCTPrsStd_Driver. The pointer
 * constructors duplicate the 8-byte handle value into memory from AllocationHelper, call AddRef on
 * the copy and keep it in NativeHandle, and the OCDummy constructor leaves NativeHandle null.
 * GetHandle casts NativeHandle to Handle_TPrsStd_PlaneDriver*.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;
namespace VelreNex
{
public unsafe class OCTPrsStd_PlaneDriver: OCTPrsStd_Driver {

#region  Domain Constuctors
public unsafe OCTPrsStd_PlaneDriver(void* handle) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_TPrsStd_PlaneDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_PlaneDriver* native_result;
try {
// If allocation yields null, no copy or AddRef happens and NativeHandle becomes null with no
// exception raised.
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
AllocationHelper.Free((Handle_TPrsStd_PlaneDriver*) native_handle);
}
}
NativeHandle = native_result;
_isOwner = true;
disposableCtorSucceeded = true;
// The finally block below still runs after this return, but with the flag set it does nothing.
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
public unsafe OCTPrsStd_PlaneDriver(void* handle, bool isOwner) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_TPrsStd_PlaneDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_PlaneDriver* native_result;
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
// Any exception from the copy or AddRef leaves native_successful false, so the block is freed
// before the outer finally disposes the base.
if (!native_successful) {
AllocationHelper.Free((Handle_TPrsStd_PlaneDriver*) native_handle);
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
public unsafe OCTPrsStd_PlaneDriver(OCDummy dummy) : base(dummy)
{
bool disposableCtorSucceeded = false;
try
{
// With no handle given, the wrapper holds null and takes no reference.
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
public unsafe Handle_TPrsStd_PlaneDriver* GetHandle()
{
var @ret_val = (Handle_TPrsStd_PlaneDriver*)NativeHandle;
return @ret_val;
}
#endregion

#endregion
}
}
