/*
 * Gives a native Handle_StepBasic_DateAndTimeAssignment a managed wrapper that derives from
 * OCMMgt_TShared. The handle constructors use the base dummy setup, copy the 8-byte value at the
 * caller's handle into a block from Module1.cwns, pass the block to Module1.cwnp, and store it in
 * the inherited NativeHandle. Nested finally blocks clean up when construction throws, and the
 * dummy constructor leaves NativeHandle null.
 */
using System.ComponentModel;
using System.Runtime.InteropServices;
namespace VelreNex
{
//--------------------------------------------------------------------
public class OCStepBasic_DateAndTimeAssignment : OCMMgt_TShared
{
//.. Implementation --------------------------------------------------
public unsafe OCStepBasic_DateAndTimeAssignment(void* handle):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepBasic_DateAndTimeAssignment *)Module1.cwns(8ul);
    Handle_StepBasic_DateAndTimeAssignment* NewHandle;
    var bSuccess_01 = false;
    try {
       // When cwns gives null, NewHandle is null and GetHandle later returns null. Otherwise the
       // caller's handle, which must point to 8 readable bytes, is copied and cwnp is called on
       // the copy.
       if(Ptr!=null)
       {
          *(long *)Ptr=*(long *)handle;
          Module1.cwnp((Handle_Standard_Transient *)Ptr);
          NewHandle=Ptr;
       }
       else NewHandle=null;
       bSuccess_01=true;
    } finally {
       // On an exception in the inner block, Ptr is passed with a pointer to Module1.avnj to
       // Module1.___CxxCallUnwindDelDtor.
       if(!bSuccess_01) Module1.___CxxCallUnwindDelDtor((delegate*<void *, void>)&Module1.avnj,Ptr);
    }
    NativeHandle=NewHandle; _isOwner=true; bSuccess=true;
 } finally {
    // A construction failure calls base.Dispose(true) before the exception propagates.
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepBasic_DateAndTimeAssignment

/// <summary>
/// Same as the one-argument constructor, with _isOwner taken from isOwner instead of true.
/// </summary>
public unsafe OCStepBasic_DateAndTimeAssignment(void* handle, [MarshalAs(UnmanagedType.U1)] bool isOwner):base((OCDummy)null)
{
 var bSuccess=false;
 try {
    var Ptr = (Handle_StepBasic_DateAndTimeAssignment *)Module1.cwns(8ul);
    Handle_StepBasic_DateAndTimeAssignment* NewHandle;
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
}// OCStepBasic_DateAndTimeAssignment

/// <summary>The dummy constructor - for exceptional constructor overrides only</summary>
public unsafe OCStepBasic_DateAndTimeAssignment(OCDummy dummy):base(dummy)
{
 var bSuccess=false;
 try {
    // Sets only a null handle, so GetHandle returns null for instances built this way.
    NativeHandle=null; bSuccess=true;
 } finally {
    if(!bSuccess) base.Dispose(true);
 }
}// OCStepBasic_DateAndTimeAssignment

[EditorBrowsable(EditorBrowsableState.Never)]
public unsafe Handle_StepBasic_DateAndTimeAssignment* GetHandle() 
{ 
    return (Handle_StepBasic_DateAndTimeAssignment *)NativeHandle;
}// GetHandle

}// OCStepBasic_DateAndTimeAssignment class
//--------------------------------------------------------------------
}
