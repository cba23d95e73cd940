/*
 * Gives a native Handle_StepBasic_ApprovalAssignment a managed wrapper that derives from
 * OCMMgt_TShared. Each handle constructor asks the base for its dummy setup, obtains an 8-byte
 * block from Module1.cwns, and copies the caller's handle value into it. It then passes the block
 * to Module1.cwnp and stores it in the inherited NativeHandle. The dummy constructor leaves
 * NativeHandle null so that subclasses can install their own handle type.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public class OCStepBasic_ApprovalAssignment : OCMMgt_TShared
{
//.. Implementation --------------------------------------------------
public unsafe OCStepBasic_ApprovalAssignment(void* handle):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepBasic_ApprovalAssignment *)Module1.cwns(8ul);
    Handle_StepBasic_ApprovalAssignment* NewHandle;
    var bSuccess_01 = false;
    try {
       // Example: when cwns returns null, NewHandle is null, bSuccess still becomes true, and
       // GetHandle later returns null. When the block is non-null, the 8 bytes at handle are
       // copied in without a null check.
       if(Ptr!=null)
       {
          *(long *)Ptr=*(long *)handle;
          Module1.cwnp((Handle_Standard_Transient *)Ptr);
          NewHandle=Ptr;
       }
       else NewHandle=null;
       bSuccess_01=true;
    } finally {
       // Only reached when the inner block threw. Ptr goes to Module1.___CxxCallUnwindDelDtor
       // together with a pointer to Module1.avnj.
       if(!bSuccess_01) Module1.___CxxCallUnwindDelDtor((delegate*<void *, void>)&Module1.avnj,Ptr);
    }
    NativeHandle=NewHandle; _isOwner=true; bSuccess=true;
 } finally {
    // Calls base.Dispose(true) if construction fails, then lets the exception propagate.
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepBasic_ApprovalAssignment

/// <summary>
/// Same as the one-argument constructor, but _isOwner comes from the caller instead of being true.
/// </summary>
public unsafe OCStepBasic_ApprovalAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepBasic_ApprovalAssignment *)Module1.cwns(8ul);
    Handle_StepBasic_ApprovalAssignment* NewHandle;
    var bSuccess_01 = false;
    try {
       if(Ptr!=null)
       {
          *(long *)Ptr=*(long *)handle;
          Module1.cwnp((Handle_Standard_Transient *)Ptr);
          NewHandle=Ptr;
       }
       else NewHandle=null;
       bSuccess_01=true;
    } finally {
       if(!bSuccess_01) Module1.___CxxCallUnwindDelDtor((delegate*<void *, void>)&Module1.avnj,Ptr);
    }
    NativeHandle=NewHandle; _isOwner=isOwner; bSuccess=true;
 } finally {
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepBasic_ApprovalAssignment

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCStepBasic_ApprovalAssignment(OCDummy dummy):base(dummy)
{
 var bSuccess=false;
 try {
    // Only sets NativeHandle to null. Derived wrappers chain to this constructor and then assign
    // their own handle.
    NativeHandle=null; bSuccess=true;
 } finally {
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepBasic_ApprovalAssignment

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_StepBasic_ApprovalAssignment* GetHandle() 
{ 
    return (Handle_StepBasic_ApprovalAssignment *)NativeHandle;
}// GetHandle

}// OCStepBasic_ApprovalAssignment class
//--------------------------------------------------------------------
}
