/*
 * Wraps a native Handle_Aspect_GraphicDeviceDefinitionError as an OCStandard_OutOfRange subclass.
 * The pointer constructors copy the 8 bytes behind handle into an 8-byte slot from CxxAlloc, run
 * OCProxy_Standard_Transient__CTOR on that slot, and keep the slot's address in NativeHandle. The
 * OCDummy constructor gives a null NativeHandle. GetHandle returns the slot typed as the native
 * handle. If a step throws, the slot is passed to Module1.CxxFree and the object to Dispose(true).
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

using VelreNex;

namespace VelreNex
{
   /// <summary>
   /// Error of display caused by bad definition.<br></br>
   /// Correct parameters in Connection or CreationDefinition.<br></br>
   /// OCAspect_GraphicDeviceDefinitionError
   ///</summary>
   public  class OCAspect_GraphicDeviceDefinitionError : OCStandard_OutOfRange
   {

      /// <summary>
      /// Sets _isOwner to true. handle is read as a long, so it must address 8 readable bytes; only
      /// the copied value is kept.
      /// </summary>
      public unsafe OCAspect_GraphicDeviceDefinitionError(void * handle) : base((OCDummy)null)
      {
         // Marks full construction. Any exception before the last step leaves it false, so
         // Dispose(true) runs in the outer finally.
         bool constructed = false;
         try
         {
            // The 8 bytes requested match the single long written into the slot.
            Handle_Aspect_GraphicDeviceDefinitionError *handleCopy = (Handle_Aspect_GraphicDeviceDefinitionError *)Foundation.OCManual_Memory.CxxAlloc(8);
            // Guards the inner finally: it stays false only when the copy or the proxy call
            // throws.
            bool copied = false;
            Handle_Aspect_GraphicDeviceDefinitionError *NewHandle;
            try
            {
               Handle_Aspect_GraphicDeviceDefinitionError *created;
               // When the allocation yields null, nothing is copied, and the constructor finishes
               // with a null NativeHandle.
               if (handleCopy != (Handle_Aspect_GraphicDeviceDefinitionError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  // Receives the slot after the copied value is written into it.
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_GraphicDeviceDefinitionError *)0;
               }
               NewHandle = created;
               copied = true;
            }
            finally
            {
               // Runs the cleanup only for a thrown exception. The slot is released through
               // Module1.CxxFree with Handle_Standard_Transient_CxxFreeDelDtor, and the outer
               // finally then sees constructed still false.
               if (!copied)
               {
                  Module1.CxxFree(new CxxFreeDelegate(Standard.Module1.Handle_Standard_Transient_CxxFreeDelDtor), handleCopy);
               }
            }
            // For a handle whose 8 bytes hold V, NativeHandle becomes the slot's address;
            // dereferencing GetHandle gives V, while handle itself is no longer referenced.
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
      /// Copies exactly as the one-argument constructor does; the caller decides ownership.
      /// </summary>
      public unsafe OCAspect_GraphicDeviceDefinitionError(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
      {
         bool constructed = false;
         try
         {
            Handle_Aspect_GraphicDeviceDefinitionError *handleCopy = (Handle_Aspect_GraphicDeviceDefinitionError *)Foundation.OCManual_Memory.CxxAlloc(8);
            bool copied = false;
            Handle_Aspect_GraphicDeviceDefinitionError *NewHandle;
            try
            {
               Handle_Aspect_GraphicDeviceDefinitionError *created;
               if (handleCopy != (Handle_Aspect_GraphicDeviceDefinitionError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_GraphicDeviceDefinitionError *)0;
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
      /// Produces an object with no native handle. NativeHandle is null, and _isOwner is left as
      /// the base set it.
      /// </summary>
      public unsafe OCAspect_GraphicDeviceDefinitionError(OCDummy dummy) : base(dummy)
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
      /// Returns the stored slot pointer unchanged; the result is null after the OCDummy
      /// constructor or a failed allocation.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe Handle_Aspect_GraphicDeviceDefinitionError *GetHandle()
      {
         Handle_Aspect_GraphicDeviceDefinitionError *pointer = (Handle_Aspect_GraphicDeviceDefinitionError *)NativeHandle;
         return pointer;
      }


   }
}
