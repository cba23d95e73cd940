/*
 * Wraps a native XML document retrieval driver handle, deriving from
 * OCXmlLDrivers_DocumentRetrievalDriver. The pointer constructors copy the 8-byte handle value
 * into memory from AllocationHelper, call AddRef on that copy and store it as NativeHandle, and
 * the OCDummy constructor stores null instead. GetHandle returns NativeHandle typed as
 * Handle_XmlDrivers_DocumentRetrievalDriver*, with no null check.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
public unsafe class OCXmlDrivers_DocumentRetrievalDriver: OCXmlLDrivers_DocumentRetrievalDriver {

#region internal Constuctors

/// <summary>
/// Passes a null OCDummy to the base so that this constructor alone sets NativeHandle.
/// </summary>
public unsafe OCXmlDrivers_DocumentRetrievalDriver(void* handle) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_XmlDrivers_DocumentRetrievalDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_XmlDrivers_DocumentRetrievalDriver* native_result;
try {
// A null result from AllocMemory skips the copy and AddRef, leaving NativeHandle null without an
// exception.
if (native_handle != null) {
*(long*)native_handle = *(long*)handle;
AllocationHelper.AddRef((Handle_Standard_Transient*)native_handle);
native_result = native_handle;                              
} else {
native_result = null;
}
native_successful = true;
} finally {
// The inner finally frees the block only when the copy or AddRef failed; the outer finally then
// disposes the base because the flag is still false.
if (!native_successful) {
AllocationHelper.Free((Handle_XmlDrivers_DocumentRetrievalDriver*) native_handle);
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

public unsafe OCXmlDrivers_DocumentRetrievalDriver(void* handle, bool isOwner) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_XmlDrivers_DocumentRetrievalDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_XmlDrivers_DocumentRetrievalDriver* native_result;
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
AllocationHelper.Free((Handle_XmlDrivers_DocumentRetrievalDriver*) native_handle);
}
}
NativeHandle = native_result;
// isOwner is taken as given, while the one-argument form always passes true.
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

public unsafe OCXmlDrivers_DocumentRetrievalDriver(OCDummy dummy) : base(dummy)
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
/// For an instance built from OCDummy this returns null.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_XmlDrivers_DocumentRetrievalDriver* GetHandle()
{
var @ret_val = (Handle_XmlDrivers_DocumentRetrievalDriver*)NativeHandle;
return @ret_val;
}
#endregion
}
}
