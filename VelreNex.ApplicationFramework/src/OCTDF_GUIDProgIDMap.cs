/*
 * Wraps a native TDF_GUIDProgIDMap pointer as an OCTCollection_BasicMap. The pointer constructors
 * store the given pointer in NativeHandle unchanged, with no allocation or copy, and differ only
 * in the ownership flag. The OCDummy constructor chains its argument to the base class and leaves
 * NativeHandle null.
 */
using System;
using System.Runtime.InteropServices;

namespace VelreNex
{
   /// <summary>
   /// &gt;&gt;&gt; Inherits:
   /// <para>
   /// <see cref="VelreNex.OCTCollection_BasicMap"/> 
   /// </para>
   /// </summary>
   public class OCTDF_GUIDProgIDMap : OCTCollection_BasicMap
   {
      public unsafe OCTDF_GUIDProgIDMap(void* handle)
         : base((OCDummy)null)
      {
         try
         {
            NativeHandle = handle;
            _isOwner = true;
         }
         catch (Exception)
         {
            // If the body throws, base.Dispose(true) runs before the exception leaves the
            // constructor.
            base.Dispose(true);
            throw;
         }  
        }

      public unsafe OCTDF_GUIDProgIDMap(void* handle, [MarshalAs(UnmanagedType.U1)]bool isOwner)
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

      public unsafe OCTDF_GUIDProgIDMap(OCDummy dummy)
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
      public unsafe global::TDF_GUIDProgIDMap* GetHandle()
      {
         // Unchecked cast: it returns the exact pointer given to a constructor, or null.
         return ((global::TDF_GUIDProgIDMap*)NativeHandle);
      }
   }
}
