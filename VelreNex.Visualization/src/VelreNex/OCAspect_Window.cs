using System.Runtime.InteropServices;
using System.ComponentModel;

using VelreNex;

namespace VelreNex
{
   /// <summary>
   /// A window defines the projection of a (possibly 3D) view onto a rectangle in a virtual 2D (Strictly speaking: 3D projective)  device space.<br></br>
   /// The window will subsequently be projected into the discrete screen space if it is displyed on a raster device.<br></br>
   /// OCAspect_Window
   ///</summary>
   public  class OCAspect_Window : OCMMgt_TShared
   {

      /// <summary>
      /// Copies the caller's window handle into a new slot that this wrapper owns, leaving the
      /// caller's handle untouched.
      /// </summary>
      public unsafe OCAspect_Window(void * handle) : base((OCDummy)null)
      {
         bool constructed = false;
         try
         {
            // An 8-byte slot, the size of one 64-bit handle.
            Handle_Aspect_Window *handleCopy = (Handle_Aspect_Window *)Foundation.OCManual_Memory.CxxAlloc(8);
            bool copied = false;
            Handle_Aspect_Window *NewHandle;
            try
            {
               Handle_Aspect_Window *created;
               if (handleCopy != (Handle_Aspect_Window *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  // Adds a native reference for the copy, so this wrapper and the caller each
                  // release their own handle.
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  // A failed allocation gives a null handle, not an exception.
                  created = (Handle_Aspect_Window *)0;
               }
               NewHandle = created;
               copied = true;
            }
            finally
            {
               // Frees the slot only when copying threw partway through.
               if (!copied)
               {
                  Module1.CxxFree(new CxxFreeDelegate(Standard.Module1.Handle_Standard_Transient_CxxFreeDelDtor), handleCopy);
               }
            }
            NativeHandle = (void *)NewHandle;
            _isOwner = true;
            constructed = true;
         }
         finally
         {
            if (!constructed)
            {
               // Releases what was taken if construction fails, because no caller gets the object.
               Dispose(true);
            }
         }
      }

      /// <summary>
      /// Same copy as the one-argument form; isOwner decides whether disposal releases it.
      /// </summary>
      public unsafe OCAspect_Window(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner) : base((OCDummy)null)
      {
         bool constructed = false;
         try
         {
            Handle_Aspect_Window *handleCopy = (Handle_Aspect_Window *)Foundation.OCManual_Memory.CxxAlloc(8);
            bool copied = false;
            Handle_Aspect_Window *NewHandle;
            try
            {
               Handle_Aspect_Window *created;
               if (handleCopy != (Handle_Aspect_Window *)0)
               {
                  *((long *)handleCopy) = *((long *)handle);
                  Standard.Module1.OCProxy_Standard_Transient__CTOR((Handle_Standard_Transient *)handleCopy);
                  created = handleCopy;
               }
               else
               {
                  created = (Handle_Aspect_Window *)0;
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
      /// Null handle, set later by a derived type.
      /// </summary>
      public unsafe OCAspect_Window(OCDummy dummy) : base(dummy)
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
      /// Static OCAspect_Window::Create method.<br></br>
      /// Creates a window defined by its type as CREATEOSWINDOW (raster device based on Xw) or CREATECONTEXTOPENGL (OpenGl device).<br></br>
      /// Adds the window in the the graphic driver manager.<br></br>
      /// Sets window size to iWidth x iHeight.<br></br>
      /// Returns window handle.<br></br>
      /// Method OCStatic_Aspect_Window::Create
      ///</summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public static unsafe Handle_Aspect_Window Create(OCGraphic3d_GraphicDriver theDriver, OCAspect_RenderingContext theContext, int iWidth, int iHeight, int type)
      {
         // Slot that the native factory fills with the new window handle.
         Handle_Aspect_Window *result   = (Handle_Aspect_Window *)Foundation.OCManual_Memory.CxxAlloc(8);
         if (result != (Handle_Aspect_Window *)0)
         {
            // Starts as a null handle, which is returned if nothing is created.
            *((long *)result) = 0;
         }
         bool completed   = false;
         try
         {
             // If no native callback is registered, nothing is created and the slot keeps the
             // null handle.
             if (result != (Handle_Aspect_Window *)0 && Runtime.OCCallBack.Proxy_Aspect_Window__Create != null)
             {
               // A null driver or context is passed to the native side as a null pointer.
               Runtime.OCCallBack.Proxy_Aspect_Window__Create(result, (theDriver == (OCGraphic3d_GraphicDriver)null) ? ((void *)((long)0)) : theDriver.NativeHandle, (theContext == (OCAspect_RenderingContext)null) ? ((void *)((long)0)) : theContext.NativeHandle, iWidth, iHeight, type);
             }
            completed = true;
         }
         finally
         {
            if (!completed)
            {
               // On failure only, the slot is destroyed as a handle and freed.
               Module1.CxxFree(new CxxFreeDelegate(Standard.Module1.Handle_Standard_Transient_CxxFreeDelDtor), result);
            }
         }
         // Copies the handle out by value before the slot is freed, so the value returned does not
         // point into freed memory.
         Handle_Aspect_Window _result = (result != (Handle_Aspect_Window *)0) ? *result : default(Handle_Aspect_Window);
         Foundation.OCManual_Memory.CxxFree(result);
         return _result;
      }
      /// <summary>
      /// Raw pointer, valid only while this wrapper is alive.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe Handle_Aspect_Window *GetHandle()
      {
         Handle_Aspect_Window *pointer = (Handle_Aspect_Window *)NativeHandle;
         return pointer;
      }


   }
}
