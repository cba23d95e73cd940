using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VelreNex;
namespace VelreNex{
/// <summary>
/// Wraps a native argument analyzer. Each constructor sets the handle and ownership before bInit is
/// set, so a throw in between releases the partly built object through base.Dispose.
/// </summary>
public unsafe class OCBOPAlgo_ArgumentAnalyzer : VelreNex.OCBOPAlgo_Algo{
/// <summary>
/// constructor used internally to create .Net object from pointer
/// </summary>
/// <param name='handle'>internal pointer (memory address) of native object</param>
public OCBOPAlgo_ArgumentAnalyzer(void* handle):base((OCDummy)null)
{
bool bInit = false;
try {
	NativeHandle =handle;
	_isOwner= true;
bInit = true;
}
finally {
	if (!bInit) {
	 base.Dispose(true);
		}
	}

}
/// <summary>
///constructor used internally to create .Net object from pointer
/// </summary>
/// <param name='isOwner'>object will release native resources on destruction</param>
/// <param name='handle'>internal pointer (memory address) of native object</param>
public OCBOPAlgo_ArgumentAnalyzer(void* handle ,[MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
{
bool bInit = false;
try {
	NativeHandle =handle;
	_isOwner= isOwner;
bInit = true;
}
finally {
	if (!bInit) {
	 base.Dispose(true);
		}
	}

}
/// <summary>
///DUMMY constructor without native allocation
/// </summary>
public OCBOPAlgo_ArgumentAnalyzer(OCDummy dummy):base(dummy)
{
bool bInit = false;
try {
	NativeHandle = null ;
bInit = true;
}
finally {
	if (!bInit) {
	 base.Dispose(true);
		}
	}

}
/// <summary>
/// Reads and writes the native flag through the pointer returned by Module1.cagt. A null
/// NativeHandle, as left by the dummy constructor, is dereferenced here.
/// </summary>
public bool  StopOnFirstFaulty
{
[return: MarshalAs(UnmanagedType.U1)]get
{
// The flag is stored as an int. Any nonzero value is passed on for conversion, and the setter only
// ever writes 1 or 0.
bool ret =OCConverter.StandardBooleanToBoolean((uint)( * (int*)Module1.cagt( (BOPAlgo_ArgumentAnalyzer*)NativeHandle)  ))  ;
return ret;}
[param: MarshalAs(UnmanagedType.U1)]set
{ * (int*)Module1.cagt( (BOPAlgo_ArgumentAnalyzer*)NativeHandle)  = (value == true )? 1 : 0 ;}
}

/// <summary>
/// Returns the raw pointer without copying it. The wrapper keeps ownership, so callers must not
/// free the pointer or use it after Dispose.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]public BOPAlgo_ArgumentAnalyzer*  GetHandle()
{
BOPAlgo_ArgumentAnalyzer* ret =(BOPAlgo_ArgumentAnalyzer*)NativeHandle;
return ret;}
}
}
