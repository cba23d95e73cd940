/*
 * Gives a native TDF_DoubleMapIteratorOfGUIDProgIDMap pointer a managed
 * OCTCollection_BasicMapIterator wrapper. The pointer constructors keep the caller's pointer as
 * NativeHandle directly, with no allocation, and one of them lets the caller choose ownership. The
 * OCDummy constructor leaves NativeHandle null, which GetHandle then returns as is.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
   /// <summary>
   /// &gt;&gt;&gt; Inherits:
   /// <para>
   /// <see cref="VelreNex.OCTCollection_BasicMapIterator"/> 
   /// </para>
   /// </summary>
   public class OCTDF_DoubleMapIteratorOfGUIDProgIDMap : OCTCollection_BasicMapIterator
   {
      public unsafe OCTDF_DoubleMapIteratorOfGUIDProgIDMap(void* handle)
         : base((OCDummy)null)
      {
         try
         {
            NativeHandle = handle;
            _isOwner = true;
         }
         catch (Exception)
         {
            // A failure here makes the constructor call base.Dispose(true) and then rethrow.
            base.Dispose(true);
            throw;
         }  
        }

      public unsafe OCTDF_DoubleMapIteratorOfGUIDProgIDMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
         : base((OCDummy)null)
      {
         try
         {
            NativeHandle = handle;
            _isOwner = isOwner;
         }
         catch (Exception)
         {
            base.Dispose(true);
            throw;
         }  
        }

      public unsafe OCTDF_DoubleMapIteratorOfGUIDProgIDMap(OCDummy dummy)
         : base(dummy)
      {
         try
         {  
            NativeHandle = null;
         }
         catch (Exception)
         {
            base.Dispose(true);
            throw;
         }  
        }


      [System.ComponentModel.EditorBrowsable(System.ComponentModel.EditorBrowsableState.Never)]
      public unsafe global::TDF_DoubleMapIteratorOfGUIDProgIDMap* GetHandle()
      {
         // Reinterprets NativeHandle as the iterator type without checking it. The result is the
         // pointer passed in, or null.
         return ((global::TDF_DoubleMapIteratorOfGUIDProgIDMap*)NativeHandle);
      }
   }
}
