/*
 * Holds a raw native TDF_DeltaList pointer exactly as given, with no copy. The pointer
 * constructors differ only in the ownership flag, and the OCDummy constructor leaves NativeHandle
 * null and _isOwner false. Dispose(), Dispose(bool) and the finalizer all lead to __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
   public partial class OCTDF_DeltaList : IDisposable
   {
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public unsafe void* NativeHandle;

      /// <summary>
      /// This is true after the single-argument constructor, the caller's value after the
      /// two-argument one, and the default false after the OCDummy one.
      /// </summary>
      protected bool _isOwner;

      public unsafe OCTDF_DeltaList(void* handle)
      {
         NativeHandle = handle;
         _isOwner = true;
      }

      public unsafe OCTDF_DeltaList(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
      {
         NativeHandle = handle;
         _isOwner = isOwner;
      }

      public unsafe OCTDF_DeltaList(OCDummy dummy)
      {
         NativeHandle = null;
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public unsafe global::TDF_DeltaList* GetHandle()
      {
         return ((global::TDF_DeltaList*)NativeHandle);
      }

      ~OCTDF_DeltaList()
      {
            __OCCleanUp__();
      }

      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
      {
            // Both branches make the same call, so explicit disposal and finalization take one
            // path.
            if (disposing)
            {
               this.__OCCleanUp__();
            }
            else
            {
               this.__OCCleanUp__();
            }
      }
          
      public void Dispose()
      {
         this.Dispose(true);
         // After Dispose(true), this stops the finalizer from calling __OCCleanUp__ again.
         GC.SuppressFinalize(this);
      }
   }
}
