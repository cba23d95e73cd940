using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VelreNex;
namespace VelreNex{
/// <summary>
/// Wraps a native builder. The base is constructed through its dummy path so that this constructor
/// alone sets the handle and ownership.
/// </summary>
public unsafe partial class OCBOPAlgo_Builder : VelreNex.OCBOPAlgo_BuilderShape{
/// <summary>
/// constructor used internally to create .Net object from pointer
/// </summary>
/// <param name='handle'>internal pointer (memory address) of native object</param>
public OCBOPAlgo_Builder(void* handle):base((OCDummy)null)
{
bool bInit = false;
try {
	NativeHandle =handle;
	// With the one-argument form, this wrapper always owns the pointer and releases it on
	// disposal, so a borrowed pointer needs the isOwner overload.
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
public OCBOPAlgo_Builder(void* handle ,[MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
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
public OCBOPAlgo_Builder(OCDummy dummy):base(dummy)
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
/// Returns the raw pointer cast to this type. The wrapper keeps ownership of it.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]public BOPAlgo_Builder*  GetHandle()
{
BOPAlgo_Builder* ret =(BOPAlgo_Builder*)NativeHandle;
return ret;}
}
}
