using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VelreNex;
namespace VelreNex{
/// <summary>
/// Wraps a native boolean-operation object. The base is built through its dummy path, so the handle
/// is set only here.
/// </summary>
public unsafe partial class OCBOPAlgo_BOP : VelreNex.OCBOPAlgo_Builder{
/// <summary>
/// constructor used internally to create .Net object from pointer
/// </summary>
/// <param name='handle'>internal pointer (memory address) of native object</param>
public OCBOPAlgo_BOP(void* handle):base((OCDummy)null)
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
public OCBOPAlgo_BOP(void* handle ,[MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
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
public OCBOPAlgo_BOP(OCDummy dummy):base(dummy)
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
[EditorBrowsable(EditorBrowsableState.Never)]public BOPAlgo_BOP*  GetHandle()
{
BOPAlgo_BOP* ret =(BOPAlgo_BOP*)NativeHandle;
return ret;}
}
}
