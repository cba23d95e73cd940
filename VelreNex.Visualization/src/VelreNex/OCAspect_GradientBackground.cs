/*
 * Gives managed code an OCAspect_Background subclass over a native Aspect_GradientBackground
 * pointer. The pointer constructors store handle in NativeHandle directly, with no new allocation
 * or copy, and set the ownership flag. The OCDummy constructor leaves NativeHandle null. GetHandle
 * casts NativeHandle back to Aspect_GradientBackground.
 */
using System.Runtime.InteropServices;
using System.ComponentModel;

using VelreNex;

namespace VelreNex
{
   /// <summary>
   /// Defines the methods used to fill a Background of a View with a linear, ORIENTED color gradient.<br></br>
   /// OCAspect_GradientBackground
   ///</summary>
   public  class OCAspect_GradientBackground : OCAspect_Background
   {

      /// <summary>
      /// Marks the object as owner of handle. The pointer itself is kept, so it must stay valid for
      /// as long as the object uses it.
      /// </summary>
      public unsafe OCAspect_GradientBackground(void * handle) : base((OCDummy)null)
      {
         // Stays false if an assignment throws, and Dispose(true) then runs before the exception
         // leaves.
         bool constructed = false;
         try
         {
            NativeHandle = (void *)handle;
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
      /// Same as the one-argument constructor, but ownership follows isOwner.
      /// </summary>
      public unsafe OCAspect_GradientBackground(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
      {
         bool constructed = false;
         try
         {
            NativeHandle = (void *)handle;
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
      /// NativeHandle becomes null, so GetHandle returns null for this object.
      /// </summary>
      public unsafe OCAspect_GradientBackground(OCDummy dummy) : base(dummy)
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
      /// A cast of the stored pointer, with no copy made.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe Aspect_GradientBackground *GetHandle()
      {
         Aspect_GradientBackground *pointer = (Aspect_GradientBackground *)NativeHandle;
         return pointer;
      }



   }
}
