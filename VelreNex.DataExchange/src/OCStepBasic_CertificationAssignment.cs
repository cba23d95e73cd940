/*
 * Gives a native Handle_StepBasic_CertificationAssignment a managed wrapper that derives from
 * OCMMgt_TShared. The handle constructors take the base dummy path, copy the caller's 8-byte
 * handle value into a block from Module1.cwns, pass that block to Module1.cwnp, and store it in
 * the inherited NativeHandle. The dummy constructor sets NativeHandle to null, and
 * OCStepAP203_CcDesignCertification chains to it before installing its own handle.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public class OCStepBasic_CertificationAssignment : OCMMgt_TShared
{
//.. Implementation --------------------------------------------------
public unsafe OCStepBasic_CertificationAssignment(void* handle):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepBasic_CertificationAssignment *)Module1.cwns(8ul);
    Handle_StepBasic_CertificationAssignment* NewHandle;
    var bSuccess_01 = false;
    try {
       // handle is dereferenced without a null check, so it must point to 8 readable bytes. A null
       // block from cwns skips the copy and cwnp, leaving NativeHandle null.
       if(Ptr!=null)
       {
          *(long *)Ptr=*(long *)handle;
          Module1.cwnp((Handle_Standard_Transient *)Ptr);
          NewHandle=Ptr;
       }
       else NewHandle=null;
       bSuccess_01=true;
    } finally {
       // If the inner block failed, Ptr and a pointer to Module1.avnj are handed to
       // Module1.___CxxCallUnwindDelDtor.
       if(!bSuccess_01) Module1.___CxxCallUnwindDelDtor((delegate*<void *, void>)&Module1.avnj,Ptr);
    }
    NativeHandle=NewHandle; _isOwner=true; bSuccess=true;
 } finally {
    // A failure before bSuccess is set triggers base.Dispose(true) before the exception
    // propagates.
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepBasic_CertificationAssignment

/// <summary>
/// Repeats the one-argument construction and then records the caller's isOwner value instead of
/// true.
/// </summary>
public unsafe OCStepBasic_CertificationAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepBasic_CertificationAssignment *)Module1.cwns(8ul);
    Handle_StepBasic_CertificationAssignment* NewHandle;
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
}// OCStepBasic_CertificationAssignment

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCStepBasic_CertificationAssignment(OCDummy dummy):base(dummy)
{
 var bSuccess=false;
 try {
    // Assigns only null, so GetHandle returns null until a derived constructor sets a handle.
    NativeHandle=null; bSuccess=true;
 } finally {
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepBasic_CertificationAssignment

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_StepBasic_CertificationAssignment* GetHandle() 
{ 
    return (Handle_StepBasic_CertificationAssignment *)NativeHandle;
}// GetHandle

}// OCStepBasic_CertificationAssignment class
//--------------------------------------------------------------------
}
