/*
 * Wraps a native retrieval driver handle, deriving from OCPCDM_RetrievalDriver. Each pointer
 * constructor reads the handle value behind the argument into a fresh 8-byte block, calls
 * AllocationHelper.AddRef on it and keeps the block in NativeHandle, and the OCDummy constructor
 * keeps null. GetHandle casts NativeHandle to Handle_XmlLDrivers_DocumentRetrievalDriver* without
 * checking it.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
public unsafe class OCXmlLDrivers_DocumentRetrievalDriver: OCPCDM_RetrievalDriver {

#region internal Constuctors

public unsafe OCXmlLDrivers_DocumentRetrievalDriver(void* handle) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
// The caller's pointer is not stored; its 8-byte value is copied, so handle must point to at least
// 8 readable bytes.
var native_handle = (Handle_XmlLDrivers_DocumentRetrievalDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_XmlLDrivers_DocumentRetrievalDriver* native_result;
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
// The block is freed only when the copy or AddRef threw before the success flag was set.
if (!native_successful) {
AllocationHelper.Free((Handle_XmlLDrivers_DocumentRetrievalDriver*) native_handle);
}
}
NativeHandle = native_result;
_isOwner = true;
disposableCtorSucceeded = true;
}
finally
{
// Reached with the flag false only after an exception, so the partly built base is disposed before
// the exception continues.
if (!disposableCtorSucceeded)
{
base.Dispose(true);
 
}
}
}

public unsafe OCXmlLDrivers_DocumentRetrievalDriver(void* handle, bool isOwner) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_XmlLDrivers_DocumentRetrievalDriver*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_XmlLDrivers_DocumentRetrievalDriver* native_result;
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
AllocationHelper.Free((Handle_XmlLDrivers_DocumentRetrievalDriver*) native_handle);
}
}
NativeHandle = native_result;
// The owner flag comes from the caller; the one-argument form always sets true and otherwise does
// the same work.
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

public unsafe OCXmlLDrivers_DocumentRetrievalDriver(OCDummy dummy) : base(dummy)
{
bool disposableCtorSucceeded = false;
try
{
// No native handle is copied or referenced, so GetHandle returns null for this instance.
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
public unsafe Handle_XmlLDrivers_DocumentRetrievalDriver* GetHandle()
{
var @ret_val = (Handle_XmlLDrivers_DocumentRetrievalDriver*)NativeHandle;
return @ret_val;
}
#endregion
}
}
