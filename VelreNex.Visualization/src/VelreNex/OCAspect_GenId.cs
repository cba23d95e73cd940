/*
 * Holds a raw Aspect_GenId pointer for managed code and releases it through IDisposable. The
 * constructors store handle as given, without copying it. Destroy, DestroyNative and both Dispose
 * overloads all end in __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;
using System.Runtime.ExceptionServices;
using System.ComponentModel;

using VelreNex;

namespace VelreNex
{
   /// <summary>
   /// This is a simple application counter.<br></br>
   /// OCAspect_GenId
   ///</summary>
   public  partial class OCAspect_GenId : IDisposable
   {
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe void * NativeHandle;
      protected bool _isOwner;

      public unsafe OCAspect_GenId(void * handle)
      {
         NativeHandle = handle;
         _isOwner = true;
      }

      public unsafe OCAspect_GenId(void * handle, [MarshalAs(UnmanagedType.U1)] bool isOwner)
      {
         NativeHandle = handle;
         _isOwner = isOwner;
      }

      /// <summary>
      /// NativeHandle is null, and _isOwner keeps the C# default of false.
      /// </summary>
      public unsafe OCAspect_GenId(OCDummy dummy)
      {
         NativeHandle = (void *)((long)0);
      }
      [EditorBrowsable(EditorBrowsableState.Never)]
      public unsafe Aspect_GenId *GetHandle()
      {
         Aspect_GenId *pointer = (Aspect_GenId *)NativeHandle;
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
      /// The disposing flag is not read, so this path does the same cleanup as Destroy and
      /// DestroyNative.
      /// </summary>
      [HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
      {
         __OCCleanUp__();
      }
      /// <summary>
      /// After cleanup, SuppressFinalize stops the runtime from also finalizing this object.
      /// </summary>
      public void Dispose()
      {
         Dispose(true);
         GC.SuppressFinalize(this);
      }

   }
}
