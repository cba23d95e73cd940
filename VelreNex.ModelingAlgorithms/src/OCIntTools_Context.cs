using System.Linq;
using System.Runtime.InteropServices;
using System.ComponentModel;
using VelreNex;
namespace VelreNex{
/// <summary>
/// Wraps a reference-counted native context. Rather than storing the caller's pointer, each
/// constructor stores its own 8-byte handle copy.
/// </summary>
public unsafe class OCIntTools_Context : VelreNex.OCMMgt_TShared{
/// <summary>
/// constructor used internally to create .Net object from pointer
/// </summary>
/// <param name='handle'>internal pointer (memory address) of native object</param>
public OCIntTools_Context(void* handle):base((OCDummy)null)
{
bool bInit = false;
try {
	// Allocates storage for a new 8-byte handle. The caller's handle stays the caller's to
	// release.
	Handle_IntTools_Context* handleCopy = (Handle_IntTools_Context*)Module1.bzye(8ul);
	bool bCopied = false;
	try {
		if (handleCopy != null) {
			*(long*)handleCopy = *(long*)handle;
			Module1.bzyc((Handle_Standard_Transient*)handleCopy);
		}
		bCopied = true;
	}
	finally {
		// If the copy step throws, the fresh allocation is freed so that it is not leaked.
		if (!bCopied) {
			Module1.akeo((void*)handleCopy);
		}
	}
	// If the allocation returned null, NativeHandle is set to null.
	NativeHandle = (void*)handleCopy;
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
public OCIntTools_Context(void* handle ,[MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
{
bool bInit = false;
try {
	// Performs the same handle copy as the single-argument constructor, but ownership of the copy
	// follows isOwner.
	Handle_IntTools_Context* handleCopy = (Handle_IntTools_Context*)Module1.bzye(8ul);
	bool bCopied = false;
	try {
		if (handleCopy != null) {
			*(long*)handleCopy = *(long*)handle;
			Module1.bzyc((Handle_Standard_Transient*)handleCopy);
		}
		bCopied = true;
	}
	finally {
		if (!bCopied) {
			Module1.akeo((void*)handleCopy);
		}
	}
	NativeHandle = (void*)handleCopy;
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
public OCIntTools_Context(OCDummy dummy):base(dummy)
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
/// Returns the wrapper's own handle copy, not the pointer that was passed in.
/// </summary>
[EditorBrowsable(EditorBrowsableState.Never)]public Handle_IntTools_Context*  GetHandle()
{
Handle_IntTools_Context* ret =(Handle_IntTools_Context*)NativeHandle;
return ret;}
}
}
