using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VelreNex;
namespace VelreNex{
/// <summary>
/// Wraps a native section builder. The base is built through its dummy path, so the handle is set
/// only here.
/// </summary>
public unsafe class OCBOPAlgo_Section : VelreNex.OCBOPAlgo_Builder{
/// <summary>
/// constructor used internally to create .Net object from pointer
/// </summary>
/// <param name='handle'>internal pointer (memory address) of native object</param>
public OCBOPAlgo_Section(void* handle):base((OCDummy)null)
{
bool bInit = false;
try {
	NativeHandle =handle;
	// With the one-argument form, the wrapper takes ownership. Pass isOwner false for a pointer
	// that is released elsewhere.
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
public OCBOPAlgo_Section(void* handle ,[MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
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
public OCBOPAlgo_Section(OCDummy dummy):base(dummy)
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
/// Returns the raw pointer. It is null for a dummy-constructed wrapper.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]public BOPAlgo_Section*  GetHandle()
{
BOPAlgo_Section* ret =(BOPAlgo_Section*)NativeHandle;
return ret;}
}
}
