/*
 * Wraps a native attribute driver table handle, deriving from OCMMgt_TShared. Each pointer
 * constructor duplicates the 8-byte handle value into memory from AllocationHelper.AllocMemory,
 * calls AddRef on that copy and stores it in NativeHandle, and the OCDummy constructor stores
 * null. GetHandle hands NativeHandle back typed as Handle_XmlMDF_ADriverTable*.
 */
using System;
using System.Runtime;
using System.Runtime.ExceptionServices;
using System.Security;
using System.ComponentModel;

namespace VelreNex
{
public unsafe class OCXmlMDF_ADriverTable: OCMMgt_TShared {

#region internal Constuctors

public unsafe OCXmlMDF_ADriverTable(void* handle) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
// The argument is only read, not kept: its first 8 bytes are copied into this block, so handle
// must not be null.
var native_handle = (Handle_XmlMDF_ADriverTable*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_XmlMDF_ADriverTable* native_result;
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
// The block is freed only when an exception from the copy or AddRef left native_successful false.
if (!native_successful) {
AllocationHelper.Free((Handle_XmlMDF_ADriverTable*) native_handle);
}
}
NativeHandle = native_result;
_isOwner = true;
disposableCtorSucceeded = true;
}
finally
{
// The success flag is still false only after an exception, in which case the base is disposed
// before the exception propagates.
if (!disposableCtorSucceeded)
{
base.Dispose(true);
 
}
}
}

public unsafe OCXmlMDF_ADriverTable(void* handle, bool isOwner) : base((OCDummy)null)
{
bool disposableCtorSucceeded = false;
try
{
var native_handle = (Handle_XmlMDF_ADriverTable*) AllocationHelper.AllocMemory(8);
bool native_successful = false;
Handle_XmlMDF_ADriverTable* native_result;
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
AllocationHelper.Free((Handle_XmlMDF_ADriverTable*) native_handle);
}
}
NativeHandle = native_result;
// The caller's isOwner is kept as given; the one-argument constructor always uses true.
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

public unsafe OCXmlMDF_ADriverTable(OCDummy dummy) : base(dummy)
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
/// For an instance built from OCDummy, or one whose allocation returned null, this is null.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_XmlMDF_ADriverTable* GetHandle()
{
var @ret_val = (Handle_XmlMDF_ADriverTable*)NativeHandle;
return @ret_val;
}
#endregion
}
}
