/*
 * Gives a native Handle_StepBasic_ContractAssignment a managed wrapper that derives from
 * OCMMgt_TShared. Each handle constructor runs the base dummy setup and gets an 8-byte block from
 * Module1.cwns. It copies the caller's handle value into that block, passes the block to
 * Module1.cwnp, and then stores it in the inherited NativeHandle. The dummy constructor sets
 * NativeHandle to null and is the entry point for derived classes such as
 * OCStepAP203_CcDesignContract.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public class OCStepBasic_ContractAssignment : OCMMgt_TShared
{
//.. Implementation --------------------------------------------------
public unsafe OCStepBasic_ContractAssignment(void* handle):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepBasic_ContractAssignment *)Module1.cwns(8ul);
    Handle_StepBasic_ContractAssignment* NewHandle;
    var bSuccess_01 = false;
    try {
       // The null test covers cwns returning null, which leaves NewHandle and therefore
       // NativeHandle null. The caller's handle itself is read without a check.
       if(Ptr!=null)
       {
          *(long *)Ptr=*(long *)handle;
          Module1.cwnp((Handle_Standard_Transient *)Ptr);
          NewHandle=Ptr;
       }
       else NewHandle=null;
       bSuccess_01=true;
    } finally {
       // Runs after an exception in the inner block, giving Ptr and a pointer to Module1.avnj to
       // Module1.___CxxCallUnwindDelDtor.
       if(!bSuccess_01) Module1.___CxxCallUnwindDelDtor((delegate*<void *, void>)&Module1.avnj,Ptr);
    }
    NativeHandle=NewHandle; _isOwner=true; bSuccess=true;
 } finally {
    // If the outer block did not finish, base.Dispose(true) is called and the exception continues.
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepBasic_ContractAssignment

/// <summary>
/// Matches the one-argument constructor, except that _isOwner is set from isOwner.
/// </summary>
public unsafe OCStepBasic_ContractAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepBasic_ContractAssignment *)Module1.cwns(8ul);
    Handle_StepBasic_ContractAssignment* NewHandle;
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
}// OCStepBasic_ContractAssignment

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCStepBasic_ContractAssignment(OCDummy dummy):base(dummy)
{
 var bSuccess=false;
 try {
    // Leaves the handle null so that derived classes can assign their own typed handle afterward.
    NativeHandle=null; bSuccess=true;
 } finally {
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepBasic_ContractAssignment

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_StepBasic_ContractAssignment* GetHandle() 
{ 
    return (Handle_StepBasic_ContractAssignment *)NativeHandle;
}// GetHandle

}// OCStepBasic_ContractAssignment class
//--------------------------------------------------------------------
}
