/*
 * Holds a native Handle_Aspect_WindowError behind an OCStandard_OutOfRange subclass. Constructors
 * given a pointer copy its 8 bytes into a newly allocated slot, pass the slot to
 * OCProxy_Standard_Transient__CTOR, and store the slot in NativeHandle. The OCDummy constructor
 * stores null. GetHandle returns the stored slot with the native type. A throw during construction
 * sends the slot to Module1.CxxFree and the object to Dispose(true).
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

using VelreNex;

namespace VelreNex
{
   /// <summary>
   /// Error of window creation caused by bad definition.<br></br>
   /// Correct Window parameters.<br></br>
   /// OCAspect_WindowError
   ///</summary>
   public  class OCAspect_WindowError : OCStandard_OutOfRange
   {

      /// <summary>
      /// Always sets _isOwner to true. handle must point to 8 readable bytes, which are copied;
      /// handle itself is not retained.
      /// </summary>
      public unsafe OCAspect_WindowError(void * handle) : base((OCDummy)null)
      {
         // Any exception before the final assignment leaves it false, and the outer finally then
         // runs Dispose(true).
         bool constructed = false;
         try
         {
            // An 8-byte slot for one long-sized handle value.
            Handle_Aspect_WindowError *handleCopy = (Handle_Aspect_WindowError *)Foundation.OCManual_Memory.CxxAlloc(8);
            // Lets the inner finally release the slot only if the copy or the proxy call throws.
            bool copied = false;
            Handle_Aspect_WindowError *NewHandle;
            try
            {
               Handle_Aspect_WindowError *created;
               // On a null allocation, no copy is made and NativeHandle ends up null.
               if (handleCopy != (Handle_Aspect_WindowError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  // Runs once the copied value is in the slot.
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_WindowError *)0;
               }
               NewHandle = created;
               copied = true;
            }
            finally
            {
               // Only an exception reaches this. The slot is handed to Module1.CxxFree with the
               // Handle_Standard_Transient_CxxFreeDelDtor delegate before the exception continues.
               if (!copied)
               {
                  Module1.CxxFree(new CxxFreeDelegate(Standard.Module1.Handle_Standard_Transient_CxxFreeDelDtor), handleCopy);
               }
            }
            // The slot, not handle, becomes NativeHandle, so the caller's pointer is unused after
            // the constructor returns.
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
      /// Same copy sequence; ownership comes from isOwner.
      /// </summary>
      public unsafe OCAspect_WindowError(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
      {
         bool constructed = false;
         try
         {
            Handle_Aspect_WindowError *handleCopy = (Handle_Aspect_WindowError *)Foundation.OCManual_Memory.CxxAlloc(8);
            bool copied = false;
            Handle_Aspect_WindowError *NewHandle;
            try
            {
               Handle_Aspect_WindowError *created;
               if (handleCopy != (Handle_Aspect_WindowError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_WindowError *)0;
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
      /// Empty object: NativeHandle is null, and ownership is not set here.
      /// </summary>
      public unsafe OCAspect_WindowError(OCDummy dummy) : base(dummy)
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
      /// Returns NativeHandle cast to the native type; it is null for dummy-built objects or a
      /// failed allocation.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe Handle_Aspect_WindowError *GetHandle()
      {
         Handle_Aspect_WindowError *pointer = (Handle_Aspect_WindowError *)NativeHandle;
         return pointer;
      }


   }
}
