using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VelreNex;
namespace VelreNex{
/// <summary>
/// Wraps a native area builder. Each constructor sets the handle and ownership before bInit is set,
/// so a throw in between releases the partly built object through base.Dispose.
/// </summary>
public unsafe class OCBOPAlgo_BuilderArea : VelreNex.OCBOPAlgo_Algo{
/// <summary>
/// constructor used internally to create .Net object from pointer
/// </summary>
/// <param name='handle'>internal pointer (memory address) of native object</param>
public OCBOPAlgo_BuilderArea(void* handle):base((OCDummy)null)
{
bool bInit = false;
try {
	NativeHandle =handle;
	// With the one-argument form, this wrapper always owns the pointer.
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
public OCBOPAlgo_BuilderArea(void* handle ,[MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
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
public OCBOPAlgo_BuilderArea(OCDummy dummy):base(dummy)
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
/// Returns the raw pointer without copying it. The wrapper keeps ownership.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]public BOPAlgo_BuilderArea*  GetHandle()
{
BOPAlgo_BuilderArea* ret =(BOPAlgo_BuilderArea*)NativeHandle;
return ret;}
}
}
