/*
 * Holds a native TDF_ListIteratorOfDeltaList pointer exactly as passed, without copying it. The
 * pointer constructors differ only in the ownership flag, and the OCDummy constructor leaves
 * NativeHandle null and _isOwner false. Dispose(), Dispose(bool) and the finalizer all end in
 * __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
   public partial class OCTDF_ListIteratorOfDeltaList : IDisposable
   {
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public unsafe void* NativeHandle;

      /// <summary>
      /// This is true after the single-argument constructor, the caller's value after the
      /// two-argument one, and false after the OCDummy one.
      /// </summary>
      protected bool _isOwner;

      public unsafe OCTDF_ListIteratorOfDeltaList(void* handle)
      {
         NativeHandle = handle;
         _isOwner = true;
      }

      public unsafe OCTDF_ListIteratorOfDeltaList(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
      {
         NativeHandle = handle;
         _isOwner = isOwner;
      }

      public unsafe OCTDF_ListIteratorOfDeltaList(OCDummy dummy)
      {
         NativeHandle = null;
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public unsafe global::TDF_ListIteratorOfDeltaList* GetHandle()
      {
         return ((global::TDF_ListIteratorOfDeltaList*)NativeHandle);
      }

      ~OCTDF_ListIteratorOfDeltaList()
      {
            __OCCleanUp__();
      }

      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
      {
            // Both branches call __OCCleanUp__, so explicit and finalizer-driven disposal behave
            // the same.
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
         // Once Dispose(true) has run, this keeps the finalizer from running __OCCleanUp__ a
         // second time.
         GC.SuppressFinalize(this);
      }
   }
}
