/*
 * Makes a native Handle_Aspect_IdentDefinitionError usable from managed code through an
 * OCStandard_OutOfRange subclass. The pointer constructors duplicate the 8-byte value at handle
 * into a newly allocated slot, hand that slot to OCProxy_Standard_Transient__CTOR, and store it in
 * NativeHandle. The OCDummy constructor stores null. GetHandle returns the slot with its native
 * type. Failures are unwound by Module1.CxxFree on the slot and Dispose(true) on the object.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

using VelreNex;

namespace VelreNex
{
   /// <summary>
   /// Error of system identification definition in system driver.<br></br>
   /// It can be a wrong OSWindow or a faulty GraphicDevice.<br></br>
   /// OCAspect_IdentDefinitionError
   ///</summary>
   public  class OCAspect_IdentDefinitionError : OCStandard_OutOfRange
   {

      /// <summary>
      /// Owns the result (_isOwner true). handle must point to 8 readable bytes, since they are
      /// copied rather than kept.
      /// </summary>
      public unsafe OCAspect_IdentDefinitionError(void * handle) : base((OCDummy)null)
      {
         // Only the final statement sets it, so an exception anywhere earlier triggers
         // Dispose(true) in the outer finally.
         bool constructed = false;
         try
         {
            // One 8-byte cell, the size of the long copied into it.
            Handle_Aspect_IdentDefinitionError *handleCopy = (Handle_Aspect_IdentDefinitionError *)Foundation.OCManual_Memory.CxxAlloc(8);
            // Distinguishes a normal exit from an exception in the copy or proxy call, for the
            // inner finally.
            bool copied = false;
            Handle_Aspect_IdentDefinitionError *NewHandle;
            try
            {
               Handle_Aspect_IdentDefinitionError *created;
               // A null allocation skips the copy and leaves NativeHandle null, without an
               // exception.
               if (handleCopy != (Handle_Aspect_IdentDefinitionError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  // Called only after the slot holds the copied value.
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_IdentDefinitionError *)0;
               }
               NewHandle = created;
               copied = true;
            }
            finally
            {
               // Only a thrown copy or proxy call gets here. The slot is passed to Module1.CxxFree
               // with the Handle_Standard_Transient_CxxFreeDelDtor delegate, and the exception
               // continues outward.
               if (!copied)
               {
                  Module1.CxxFree(new CxxFreeDelegate(Standard.Module1.Handle_Standard_Transient_CxxFreeDelDtor), handleCopy);
               }
            }
            // NativeHandle refers to the slot, not to handle, so the caller's pointer is not used
            // after construction.
            NativeHandle = (void *)NewHandle;
            _isOwner = true;
            constructed = true;
         }
         finally
         {
            if (!constructed)
            {
               Dispose(true);
            }
         }
      }

      /// <summary>
      /// Identical copy logic; ownership is taken from isOwner.
      /// </summary>
      public unsafe OCAspect_IdentDefinitionError(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
      {
         bool constructed = false;
         try
         {
            Handle_Aspect_IdentDefinitionError *handleCopy = (Handle_Aspect_IdentDefinitionError *)Foundation.OCManual_Memory.CxxAlloc(8);
            bool copied = false;
            Handle_Aspect_IdentDefinitionError *NewHandle;
            try
            {
               Handle_Aspect_IdentDefinitionError *created;
               if (handleCopy != (Handle_Aspect_IdentDefinitionError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_IdentDefinitionError *)0;
               }
               NewHandle = created;
               copied = true;
            }
            finally
            {
               if (!copied)
               {
                  Module1.CxxFree(new CxxFreeDelegate(Standard.Module1.Handle_Standard_Transient_CxxFreeDelDtor), handleCopy);
               }
            }
            NativeHandle = (void *)NewHandle;
            _isOwner = isOwner;
            constructed = true;
         }
         finally
         {
            if (!constructed)
            {
               Dispose(true);
            }
         }
      }

      /// <summary>
      /// Creates an empty object whose NativeHandle is null; ownership is not touched here.
      /// </summary>
      public unsafe OCAspect_IdentDefinitionError(OCDummy dummy) : base(dummy)
      {
         bool constructed = false;
         try
         {
            NativeHandle = (void *)((long)0);
            constructed = true;
         }
         finally
         {
            if (!constructed)
            {
               Dispose(true);
            }
         }
      }
      /// <summary>
      /// A plain cast of NativeHandle; it is null for dummy-built objects or when the slot could
      /// not be allocated.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe Handle_Aspect_IdentDefinitionError *GetHandle()
      {
         Handle_Aspect_IdentDefinitionError *pointer = (Handle_Aspect_IdentDefinitionError *)NativeHandle;
         return pointer;
      }


   }
}
