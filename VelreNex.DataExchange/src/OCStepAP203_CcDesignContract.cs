/*
 * Gives a native Handle_StepAP203_CcDesignContract a managed wrapper that derives from
 * OCStepBasic_ContractAssignment. The base dummy constructor runs first so the base creates no
 * handle. Each handle constructor then copies the caller's 8-byte handle value into a block
 * obtained from Module1.cwns, passes the block to Module1.cwnp, and stores it in the inherited
 * NativeHandle. Two nested try/finally layers clean up when construction throws.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public class OCStepAP203_CcDesignContract : OCStepBasic_ContractAssignment
{
//.. Implementation --------------------------------------------------
public unsafe OCStepAP203_CcDesignContract(void* handle):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepAP203_CcDesignContract *)Module1.cwns(8ul);
    Handle_StepAP203_CcDesignContract* NewHandle;
    var bSuccess_01 = false;
    try {
       // If cwns returned null, NewHandle is set to null and the object ends up with a null
       // NativeHandle. Otherwise the value at handle, which is not null-checked, is copied and
       // cwnp is called on the block.
       if(Ptr!=null)
       {
          *(long *)Ptr=*(long *)handle;
          Module1.cwnp((Handle_Standard_Transient *)Ptr);
          NewHandle=Ptr;
       }
       else NewHandle=null;
       bSuccess_01=true;
    } finally {
       // Runs only on an exception in the inner block, passing Ptr and a pointer to Module1.avnj
       // to Module1.___CxxCallUnwindDelDtor.
       if(!bSuccess_01) Module1.___CxxCallUnwindDelDtor((delegate*<void *, void>)&Module1.avnj,Ptr);
    }
    NativeHandle=NewHandle; _isOwner=true; bSuccess=true;
 } finally {
    // If bSuccess is still false, base.Dispose(true) runs before the exception leaves the
    // constructor.
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepAP203_CcDesignContract

/// <summary>
/// Same construction path as above, with _isOwner set from isOwner instead of forced to true.
/// </summary>
public unsafe OCStepAP203_CcDesignContract(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepAP203_CcDesignContract *)Module1.cwns(8ul);
    Handle_StepAP203_CcDesignContract* NewHandle;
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
}// OCStepAP203_CcDesignContract

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCStepAP203_CcDesignContract(OCDummy dummy):base(dummy)
{
 var bSuccess=false;
 try {
    NativeHandle=null; bSuccess=true;
 } finally {
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepAP203_CcDesignContract

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_StepAP203_CcDesignContract* GetHandle() 
{ 
    return (Handle_StepAP203_CcDesignContract *)NativeHandle;
}// GetHandle

}// OCStepAP203_CcDesignContract class
//--------------------------------------------------------------------
}
