/*
 * Holds a native Handle_Aspect_DisplayConnectionDefinitionError for managed code as an
 * OCStandard_OutOfRange subclass. The two pointer constructors allocate a fresh 8-byte slot, copy
 * the 8 bytes that handle points to into it, pass the slot to OCProxy_Standard_Transient__CTOR,
 * and store the slot's address in NativeHandle. The OCDummy constructor leaves NativeHandle null.
 * GetHandle returns the slot with its native type. Each constructor calls Dispose(true) if it does
 * not reach its end, and hands the slot to Module1.CxxFree if the copy step throws.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

using VelreNex;

namespace VelreNex
{
   /// <summary>
   /// Error of display caused by bad definition.<br></br>
   /// Correct parameters in Connection or CreationDefinition.<br></br>
   /// OCAspect_DisplayConnectionDefinitionError
   ///</summary>
   public  class OCAspect_DisplayConnectionDefinitionError : OCStandard_OutOfRange
   {

      /// <summary>
      /// Ends with _isOwner set to true. handle must point to at least 8 readable bytes, because
      /// they are copied; the object keeps no pointer to handle itself.
      /// </summary>
      public unsafe OCAspect_DisplayConnectionDefinitionError(void * handle) : base((OCDummy)null)
      {
         // Stays false until the last assignment, so if anything earlier throws, the outer finally
         // runs Dispose(true) on the half-built object before the exception propagates.
         bool constructed = false;
         try
         {
            // The slot is 8 bytes, the size of the long copied into it.
            Handle_Aspect_DisplayConnectionDefinitionError *handleCopy = (Handle_Aspect_DisplayConnectionDefinitionError *)Foundation.OCManual_Memory.CxxAlloc(8);
            // Set only after NewHandle is assigned, so the inner finally can tell a throwing copy
            // or proxy call from a normal exit.
            bool copied = false;
            Handle_Aspect_DisplayConnectionDefinitionError *NewHandle;
            try
            {
               Handle_Aspect_DisplayConnectionDefinitionError *created;
               // If CxxAlloc returned null, no copy is made, and the object ends up with a null
               // NativeHandle instead of throwing.
               if (handleCopy != (Handle_Aspect_DisplayConnectionDefinitionError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  // Runs after the copy, so the proxy is given a slot that already holds the
                  // copied value.
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_DisplayConnectionDefinitionError *)0;
               }
               NewHandle = created;
               copied = true;
            }
            finally
            {
               // Reached only when the copy or the proxy call threw. The slot goes to
               // Module1.CxxFree with the Handle_Standard_Transient_CxxFreeDelDtor delegate, and
               // the exception then moves on to the outer finally.
               if (!copied)
               {
                  Module1.CxxFree(new CxxFreeDelegate(Standard.Module1.Handle_Standard_Transient_CxxFreeDelDtor), handleCopy);
               }
            }
            // NativeHandle points at the new slot, not at handle. If handle's 8 bytes hold a value
            // V, GetHandle later returns the slot's address, and reading through it yields V.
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
      /// Performs the same copy as the one-argument constructor; only the ownership flag comes from
      /// the caller.
      /// </summary>
      public unsafe OCAspect_DisplayConnectionDefinitionError(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
      {
         bool constructed = false;
         try
         {
            Handle_Aspect_DisplayConnectionDefinitionError *handleCopy = (Handle_Aspect_DisplayConnectionDefinitionError *)Foundation.OCManual_Memory.CxxAlloc(8);
            bool copied = false;
            Handle_Aspect_DisplayConnectionDefinitionError *NewHandle;
            try
            {
               Handle_Aspect_DisplayConnectionDefinitionError *created;
               if (handleCopy != (Handle_Aspect_DisplayConnectionDefinitionError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_DisplayConnectionDefinitionError *)0;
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
      /// Builds an empty object. NativeHandle is null, and _isOwner is not assigned here.
      /// </summary>
      public unsafe OCAspect_DisplayConnectionDefinitionError(OCDummy dummy) : base(dummy)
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
      /// Casts NativeHandle without copying it. Returns null for objects built from OCDummy, or
      /// when the slot could not be allocated.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe Handle_Aspect_DisplayConnectionDefinitionError *GetHandle()
      {
         Handle_Aspect_DisplayConnectionDefinitionError *pointer = (Handle_Aspect_DisplayConnectionDefinitionError *)NativeHandle;
         return pointer;
      }


   }
}
