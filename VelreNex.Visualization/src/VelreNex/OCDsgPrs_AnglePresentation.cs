/*
 * Holds a raw DsgPrs_AnglePresentation pointer for managed code and releases it through
 * IDisposable. The constructors keep handle as given, with no copy, and set the ownership flag;
 * the OCDummy constructor sets only a null pointer. GetHandle casts the stored pointer back.
 * Destroy, DestroyNative and both Dispose overloads all end in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

using VelreNex;

namespace VelreNex
{
   /// <summary>
   /// The DsgPrs_AnglePresentation class provides methods for<br></br>
   /// building a specific presentation for angles, limited<br></br>
   /// by a maximum and a minimum angular value, by using the<br></br>
   /// Prs3d_AngleAspect graphic attributes.<br></br>
   /// DsgPrs_AnglePresentation<br></br>
   ///</summary>
   public  partial class OCDsgPrs_AnglePresentation : IDisposable
   {
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe void * NativeHandle;
      protected bool _isOwner;

      /// <summary>
      /// Stores the pointer itself and marks the object as its owner.
      /// </summary>
      public unsafe OCDsgPrs_AnglePresentation(void * handle)
      {
         NativeHandle = handle;
         _isOwner = true;
      }

      public unsafe OCDsgPrs_AnglePresentation(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      {
         NativeHandle = handle;
         _isOwner = isOwner;
      }

      /// <summary>
      /// Leaves NativeHandle null, with _isOwner at its default of false.
      /// </summary>
      public unsafe OCDsgPrs_AnglePresentation(OCDummy dummy)
      {
         NativeHandle = (void *)((long)0);
      }
      /// <summary>
      /// Returns NativeHandle cast to DsgPrs_AnglePresentation, without copying it.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe DsgPrs_AnglePresentation *GetHandle()
      {
         DsgPrs_AnglePresentation *pointer = (DsgPrs_AnglePresentation *)NativeHandle;
         return pointer;
      }



      private void Destroy()
      {
         __OCCleanUp__();
      }



      private void DestroyNative()
      {
         __OCCleanUp__();
      }

      /// <summary>
      /// The disposing argument is not consulted, so every path performs the same cleanup.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         __OCCleanUp__();
      }
      /// <summary>
      /// Cleans up first, then calls SuppressFinalize so the runtime does not also finalize this
      /// object.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

   }
}
