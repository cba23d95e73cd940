/*
 * Wraps a native Handle_Aspect_DriverDefinitionError in an OCStandard_OutOfRange subclass. Given a
 * pointer, the constructors do not keep it: they read its 8 bytes into a newly allocated slot,
 * call OCProxy_Standard_Transient__CTOR on that slot, and point NativeHandle at it. The OCDummy
 * constructor sets NativeHandle to null instead. GetHandle casts NativeHandle back to the native
 * handle type. A failure partway through leads to Module1.CxxFree for the slot and Dispose(true)
 * for the object.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

using VelreNex;

namespace VelreNex
{
   /// <summary>
   /// Error of device definition in system driver.<br></br>
   /// It can be some painting library absence: DGL, OpenGL or initialization problem of these libraries.<br></br>
   /// OCAspect_DriverDefinitionError
   ///</summary>
   public  class OCAspect_DriverDefinitionError : OCStandard_OutOfRange
   {

      /// <summary>
      /// This overload always records ownership (_isOwner true). handle is dereferenced as a long,
      /// so it must reference 8 readable bytes.
      /// </summary>
      public unsafe OCAspect_DriverDefinitionError(void * handle) : base((OCDummy)null)
      {
         // Remains false unless every step succeeds; the outer finally uses it to run
         // Dispose(true) when construction is cut short by an exception.
         bool constructed = false;
         try
         {
            // Space for one 8-byte handle value, matching the long-sized copy below.
            Handle_Aspect_DriverDefinitionError *handleCopy = (Handle_Aspect_DriverDefinitionError *)Foundation.OCManual_Memory.CxxAlloc(8);
            // Becomes true only once NewHandle holds its result, so the inner finally releases the
            // slot only on an exception.
            bool copied = false;
            Handle_Aspect_DriverDefinitionError *NewHandle;
            try
            {
               Handle_Aspect_DriverDefinitionError *created;
               // A null slot skips both the copy and the proxy call, so NativeHandle ends up null
               // rather than the constructor throwing.
               if (handleCopy != (Handle_Aspect_DriverDefinitionError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  // Called on the slot only after the copied value is in place.
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_DriverDefinitionError *)0;
               }
               NewHandle = created;
               copied = true;
            }
            finally
            {
               // A throwing copy or proxy call leaves copied false. The slot then goes to
               // Module1.CxxFree with the Handle_Standard_Transient_CxxFreeDelDtor delegate before
               // the exception reaches the outer finally.
               if (!copied)
               {
                  Module1.CxxFree(new CxxFreeDelegate(Standard.Module1.Handle_Standard_Transient_CxxFreeDelDtor), handleCopy);
               }
            }
            // Stores the slot's address, so the object is independent of the caller's handle
            // pointer once the constructor returns.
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
      /// Identical to the one-argument constructor, except that _isOwner takes the caller's value.
      /// </summary>
      public unsafe OCAspect_DriverDefinitionError(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
      {
         bool constructed = false;
         try
         {
            Handle_Aspect_DriverDefinitionError *handleCopy = (Handle_Aspect_DriverDefinitionError *)Foundation.OCManual_Memory.CxxAlloc(8);
            bool copied = false;
            Handle_Aspect_DriverDefinitionError *NewHandle;
            try
            {
               Handle_Aspect_DriverDefinitionError *created;
               if (handleCopy != (Handle_Aspect_DriverDefinitionError *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_DriverDefinitionError *)0;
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
      /// Leaves the object empty: NativeHandle is null, and ownership is not set here.
      /// </summary>
      public unsafe OCAspect_DriverDefinitionError(OCDummy dummy) : base(dummy)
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
      /// Returns NativeHandle cast to the native type, without copying it; the result is null for
      /// dummy-built objects or a failed allocation.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe Handle_Aspect_DriverDefinitionError *GetHandle()
      {
         Handle_Aspect_DriverDefinitionError *pointer = (Handle_Aspect_DriverDefinitionError *)NativeHandle;
         return pointer;
      }


   }
}
