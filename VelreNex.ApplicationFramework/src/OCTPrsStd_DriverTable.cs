/*
 * Wraps a native driver table held by handle, deriving from OCMMgt_TShared. Both pointer
 * constructors copy the 8-byte handle value into a block from AllocationHelper.AllocMemory, call
 * AddRef on it and keep the block as NativeHandle, which GetHandle returns cast to
 * Handle_TPrsStd_DriverTable*.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
public unsafe class OCTPrsStd_DriverTable: OCMMgt_TShared {

#region internal Constuctors

public unsafe OCTPrsStd_DriverTable(void* handle) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_TPrsStd_DriverTable*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_DriverTable* native_result;
try {
// When AllocMemory returns null, the copy and AddRef are skipped and NativeHandle ends up null
// without an exception, so callers of GetHandle must expect null here as well as after the OCDummy
// constructor.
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
AllocationHelper.Free((Handle_TPrsStd_DriverTable*) native_handle);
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

public unsafe OCTPrsStd_DriverTable(void* handle, bool isOwner) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_TPrsStd_DriverTable*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_TPrsStd_DriverTable* native_result;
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
AllocationHelper.Free((Handle_TPrsStd_DriverTable*) native_handle);
}
}
NativeHandle = native_result;
// isOwner is stored unchanged; the one-argument constructor sets it to true, and otherwise both
// run the same steps.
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

public unsafe OCTPrsStd_DriverTable(OCDummy dummy) : base(dummy)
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
/// <summary>
/// Returns the stored block without any check; for a wrapper built from OCDummy this is null.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_TPrsStd_DriverTable* GetHandle()
{
var @ret_val = (Handle_TPrsStd_DriverTable*)NativeHandle;
return @ret_val;
}
#endregion
}
}
