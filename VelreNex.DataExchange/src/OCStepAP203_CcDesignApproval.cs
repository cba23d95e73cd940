/*
 * Gives a native Handle_StepAP203_CcDesignApproval a managed wrapper that derives from
 * OCStepBasic_ApprovalAssignment. Each handle constructor calls the base dummy constructor so the
 * base builds no handle of its own. It then fills a new 8-byte block from Module1.cwns with the
 * caller's handle value, passes that block to Module1.cwnp, and stores it in the inherited
 * NativeHandle. Nested try/finally blocks send any failure to cleanup before the exception leaves.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public class OCStepAP203_CcDesignApproval : OCStepBasic_ApprovalAssignment
{
//.. Implementation --------------------------------------------------
public unsafe OCStepAP203_CcDesignApproval(void* handle):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepAP203_CcDesignApproval *)Module1.cwns(8ul);
    Handle_StepAP203_CcDesignApproval* NewHandle;
    var bSuccess_01 = false;
    try {
       // If cwns returns null, NewHandle becomes null, so NativeHandle ends null and GetHandle
       // returns null. Otherwise the caller's 8-byte value, read without a null check, is copied
       // in before cwnp runs.
       if(Ptr!=null)
       {
          *(long *)Ptr=*(long *)handle;
          Module1.cwnp((Handle_Standard_Transient *)Ptr);
          NewHandle=Ptr;
       }
       else NewHandle=null;
       bSuccess_01=true;
    } finally {
       // If the inner block threw before finishing, Ptr is passed to
       // Module1.___CxxCallUnwindDelDtor together with a function pointer to Module1.avnj.
       if(!bSuccess_01) Module1.___CxxCallUnwindDelDtor((delegate*<void *, void>)&Module1.avnj,Ptr);
    }
    NativeHandle=NewHandle; _isOwner=true; bSuccess=true;
 } finally {
    // If any exception occurs before bSuccess is set, base.Dispose(true) is called and then the
    // exception propagates.
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepAP203_CcDesignApproval

/// <summary>
/// Follows the same steps as the one-argument constructor, except that _isOwner takes the caller's
/// value instead of true.
/// </summary>
public unsafe OCStepAP203_CcDesignApproval(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepAP203_CcDesignApproval *)Module1.cwns(8ul);
    Handle_StepAP203_CcDesignApproval* NewHandle;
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
}// OCStepAP203_CcDesignApproval

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCStepAP203_CcDesignApproval(OCDummy dummy):base(dummy)
{
 var bSuccess=false;
 try {
    NativeHandle=null; bSuccess=true;
 } finally {
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepAP203_CcDesignApproval

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_StepAP203_CcDesignApproval* GetHandle() 
{ 
    return (Handle_StepAP203_CcDesignApproval *)NativeHandle;
}// GetHandle

}// OCStepAP203_CcDesignApproval class
//--------------------------------------------------------------------
}
