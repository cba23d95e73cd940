/*
 * Represents a native Handle_Aspect_WindowDefinitionError as an OCStandard_OutOfRange subclass.
 * The pointer constructors allocate an 8-byte slot, copy into it the 8 bytes handle points to,
 * call OCProxy_Standard_Transient__CTOR on the slot, and keep the slot in NativeHandle. The
 * OCDummy constructor keeps null instead. GetHandle exposes the slot typed as the native handle.
 * On an exception, the slot goes to Module1.CxxFree and the object to Dispose(true).
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

using VelreNex;

namespace VelreNex
{
   /// <summary>
   /// Error of window creation caused by bad definition.<br></br>
   /// Correct dimensions of window after WindowDriver initialization in Window or graphic device characteristics.<br></br>
   /// OCAspect_WindowDefinitionError
   ///</summary>
   public  class OCAspect_WindowDefinitionError : OCStandard_OutOfRange
   {

      /// <summary>
      /// Records ownership as true. handle is dereferenced as a long, so it must reference 8
      /// readable bytes; the object keeps only the copy.
      /// </summary>
      public unsafe OCAspect_WindowDefinitionError(void * handle) : base((OCDummy)null)
      {
         // Left false by any exception before the last assignment, which makes the outer finally
         // call Dispose(true).
         bool constructed = false;
         try
         {
            // Sized for the single 8-byte value written below.
            Handle_Aspect_WindowDefinitionError *handleCopy = (Handle_Aspect_WindowDefinitionError *)Foundation.OCManual_Memory.CxxAlloc(8);
            // True only after NewHandle is set; the inner finally frees the slot only while it is
            // still false.
            bool copied = false;
            Handle_Aspect_WindowDefinitionError *NewHandle;
            try
            {
               Handle_Aspect_WindowDefinitionError *created;
               // If CxxAlloc gave null, the copy is skipped and the object gets a null
               // NativeHandle rather than an exception.
               if (handleCopy != (Handle_Aspect_WindowDefinitionError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  // Invoked on the slot once it holds the copied value.
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_WindowDefinitionError *)0;
               }
               NewHandle = created;
               copied = true;
            }
            finally
            {
               // Reached on an exception from the copy or the proxy call. Module1.CxxFree releases
               // the slot with the Handle_Standard_Transient_CxxFreeDelDtor delegate, and the
               // exception then reaches the outer finally.
               if (!copied)
               {
                  Module1.CxxFree(new CxxFreeDelegate(Standard.Module1.Handle_Standard_Transient_CxxFreeDelDtor), handleCopy);
               }
            }
            // Stores the slot's address. For handle bytes holding V, reading through GetHandle
            // yields V, independent of the caller's pointer.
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
      /// Same as the one-argument overload, apart from taking ownership from isOwner.
      /// </summary>
      public unsafe OCAspect_WindowDefinitionError(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
      {
         bool constructed = false;
         try
         {
            Handle_Aspect_WindowDefinitionError *handleCopy = (Handle_Aspect_WindowDefinitionError *)Foundation.OCManual_Memory.CxxAlloc(8);
            bool copied = false;
            Handle_Aspect_WindowDefinitionError *NewHandle;
            try
            {
               Handle_Aspect_WindowDefinitionError *created;
               if (handleCopy != (Handle_Aspect_WindowDefinitionError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_WindowDefinitionError *)0;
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
      /// Yields an object without a native handle. NativeHandle is null, and _isOwner is not
      /// assigned.
      /// </summary>
      public unsafe OCAspect_WindowDefinitionError(OCDummy dummy) : base(dummy)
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
      /// Casts NativeHandle without copying; it is null after the dummy constructor or a failed
      /// allocation.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe Handle_Aspect_WindowDefinitionError *GetHandle()
      {
         Handle_Aspect_WindowDefinitionError *pointer = (Handle_Aspect_WindowDefinitionError *)NativeHandle;
         return pointer;
      }


   }
}
