/*
 * Holds a raw DsgPrs pointer for managed code and releases it through IDisposable. The
 * constructors store handle exactly as passed, without copying it, and record ownership. Destroy,
 * DestroyNative and both Dispose overloads all end in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

using VelreNex;

namespace VelreNex
{
   /// <summary>
   /// Root class for object presentation of standard.<br></br>
   /// All classes which inherit DsgPrs are tools used to calculate presentation of a constraint independently of the context.<br></br>
   /// OCDsgPrs
   ///</summary>
   public  partial class OCDsgPrs : IDisposable
   {
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe void * NativeHandle;
      protected bool _isOwner;

      /// <summary>
      /// Keeps the caller's pointer and claims ownership of it.
      /// </summary>
      public unsafe OCDsgPrs(void * handle)
      {
         NativeHandle = handle;
         _isOwner = true;
      }

      public unsafe OCDsgPrs(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      {
         NativeHandle = handle;
         _isOwner = isOwner;
      }

      /// <summary>
      /// NativeHandle is null, and _isOwner stays at the C# default of false.
      /// </summary>
      public unsafe OCDsgPrs(OCDummy dummy)
      {
         NativeHandle = (void *)((long)0);
      }
      /// <summary>
      /// Casts NativeHandle with no copy, so it returns null for dummy-built objects.
      /// </summary>
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe DsgPrs *GetHandle()
      {
         DsgPrs *pointer = (DsgPrs *)NativeHandle;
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
      /// Ignores disposing, so explicit disposal and the other cleanup paths run the same
      /// __OCCleanUp__.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         __OCCleanUp__();
      }
      /// <summary>
      /// Once cleanup is done, SuppressFinalize keeps the runtime from finalizing the object as
      /// well.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

   }
}
