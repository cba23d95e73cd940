/*
 * Keeps a native TDF_ListIteratorOfIDList pointer as given, with no copy. The two pointer
 * constructors vary only in ownership, and the OCDummy constructor sets NativeHandle to null,
 * leaving _isOwner false. The finalizer, Dispose() and Dispose(bool) all call __OCCleanUp__.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
   public partial class OCTDF_ListIteratorOfIDList : IDisposable
   {
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public unsafe void* NativeHandle;

      /// <summary>
      /// This is true from the single-argument constructor, caller-chosen in the two-argument one,
      /// and false from the OCDummy constructor.
      /// </summary>
      protected bool _isOwner;

      public unsafe OCTDF_ListIteratorOfIDList(void* handle)
      {
         NativeHandle = handle;
         _isOwner = true;
      }

      public unsafe OCTDF_ListIteratorOfIDList(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
      {
         NativeHandle = handle;
         _isOwner = isOwner;
      }

      public unsafe OCTDF_ListIteratorOfIDList(OCDummy dummy)
      {
         NativeHandle = null;
      }
      
      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public unsafe global::TDF_ListIteratorOfIDList* GetHandle()
      {
         return ((global::TDF_ListIteratorOfIDList*)NativeHandle);
      }

      ~OCTDF_ListIteratorOfIDList()
      {
            __OCCleanUp__();
      }

      [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
      protected virtual void Dispose([MarshalAs(UnmanagedType.U1)]bool disposing)
      {
            // The disposing flag does not change the outcome, since both branches make the same
            // cleanup call.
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
         // This prevents the finalizer from repeating the cleanup that Dispose(true) has already
         // done.
         GC.SuppressFinalize(this);
      }
   }
}
