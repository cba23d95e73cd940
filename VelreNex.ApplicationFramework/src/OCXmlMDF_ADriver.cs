/*
 * Wraps a native attribute driver handle, deriving from OCMMgt_TShared. Both pointer constructors
 * copy the handle value into an 8-byte block from AllocationHelper, add a reference on it and
 * store it as NativeHandle, and the OCDummy constructor stores null. GetHandle returns
 * NativeHandle cast to Handle_XmlMDF_ADriver*.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
public unsafe class OCXmlMDF_ADriver: OCMMgt_TShared {

#region internal Constuctors

public unsafe OCXmlMDF_ADriver(void* handle) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_XmlMDF_ADriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_XmlMDF_ADriver* native_result;
try {
// When allocation fails, nothing is copied and NativeHandle becomes null, with no exception
// raised.
if (native_handle != null) {
*(long*)native_handle = *(long*)handle;
AllocationHelper.AddRef((Handle_Standard_Transient*)native_handle);
native_result = native_handle;                              
} else {
native_result = null;
}
native_successful = true;
} finally {
// If the copy or AddRef threw, this frees the block, and the outer finally then calls
// base.Dispose(true).
if (!native_successful) {
AllocationHelper.Free((Handle_XmlMDF_ADriver*) native_handle);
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

public unsafe OCXmlMDF_ADriver(void* handle, bool isOwner) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_XmlMDF_ADriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_XmlMDF_ADriver* native_result;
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
AllocationHelper.Free((Handle_XmlMDF_ADriver*) native_handle);
}
}
NativeHandle = native_result;
// The owner flag is passed through; the one-argument constructor sets true and otherwise follows
// the same steps.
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

public unsafe OCXmlMDF_ADriver(OCDummy dummy) : base(dummy)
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
/// Returns the stored pointer without checks; null after the OCDummy constructor or a failed
/// allocation.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_XmlMDF_ADriver* GetHandle()
{
var @ret_val = (Handle_XmlMDF_ADriver*)NativeHandle;
return @ret_val;
}
#endregion
}
}
