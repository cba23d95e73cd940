/*
 * Gives a native Handle_StepAP203_CcDesignCertification a managed wrapper that derives from
 * OCStepBasic_CertificationAssignment. The handle constructors first run the base dummy
 * constructor, which sets no native handle. They then fill an 8-byte block from Module1.cwns with
 * the value stored at the caller's handle, pass that block to Module1.cwnp, and keep it as
 * NativeHandle. An inner finally deals with a partly built block, and an outer finally disposes
 * the base when construction fails.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public class OCStepAP203_CcDesignCertification : OCStepBasic_CertificationAssignment
{
//.. Implementation --------------------------------------------------
public unsafe OCStepAP203_CcDesignCertification(void* handle):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepAP203_CcDesignCertification *)Module1.cwns(8ul);
    Handle_StepAP203_CcDesignCertification* NewHandle;
    var bSuccess_01 = false;
    try {
       // handle must point to a readable 8-byte value because it is read without a check. If cwns
       // returns null, the copy and cwnp are skipped and the wrapper ends up holding a null
       // NativeHandle.
       if(Ptr!=null)
       {
          *(long *)Ptr=*(long *)handle;
          Module1.cwnp((Handle_Standard_Transient *)Ptr);
          NewHandle=Ptr;
       }
       else NewHandle=null;
       bSuccess_01=true;
    } finally {
       // Runs only when the inner block threw. Ptr is handed to Module1.___CxxCallUnwindDelDtor
       // along with a pointer to Module1.avnj.
       if(!bSuccess_01) Module1.___CxxCallUnwindDelDtor((delegate*<void *, void>)&Module1.avnj,Ptr);
    }
    NativeHandle=NewHandle; _isOwner=true; bSuccess=true;
 } finally {
    // Failure anywhere before bSuccess is set calls base.Dispose(true) before the exception
    // continues.
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepAP203_CcDesignCertification

/// <summary>
/// Identical to the one-argument constructor except that ownership comes from isOwner instead of
/// defaulting to true.
/// </summary>
public unsafe OCStepAP203_CcDesignCertification(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepAP203_CcDesignCertification *)Module1.cwns(8ul);
    Handle_StepAP203_CcDesignCertification* NewHandle;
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
}// OCStepAP203_CcDesignCertification

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCStepAP203_CcDesignCertification(OCDummy dummy):base(dummy)
{
 var bSuccess=false;
 try {
    NativeHandle=null; bSuccess=true;
 } finally {
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepAP203_CcDesignCertification

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_StepAP203_CcDesignCertification* GetHandle() 
{ 
    return (Handle_StepAP203_CcDesignCertification *)NativeHandle;
}// GetHandle

}// OCStepAP203_CcDesignCertification class
//--------------------------------------------------------------------
}
